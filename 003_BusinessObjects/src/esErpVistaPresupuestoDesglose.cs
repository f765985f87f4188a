/*
 * Wraps one row of a wide record whose columns carry presupuesto, PresLinea/Preslinea and
 * movimientos_componentes prefixes plus several unprefixed ones, and exposes each column as a
 * nullable typed property that reads and writes the base entity by column name. SetProperty takes
 * a name and a boxed value and sends it either to the text-parsing accessors of the nested
 * esStrings class or to the typed property, depending on the value's runtime type. The esStrings
 * view behind str is built lazily. InitQuery wires a query so that loaded rows come back through
 * OnQueryLoaded, which fills the entity and rejects any result holding more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked serializable together with the nested esStrings class, but the one helper field
	/// declared here opts out, so only the entity's own state is carried. The class is abstract, so
	/// a derived concrete type is what gets created and loaded.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPresupuestoDesglose : esEntity
	{
		/// <summary>
		/// Cache for the text view returned by str. NonSerialized keeps it out of the serialized
		/// form, so after deserialization it is null and the str getter builds a fresh esStrings
		/// bound to the restored entity instead of carrying one across.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null at this level. A derived class that can build an
		/// esErpVistaPresupuestoDesgloseQuery overrides it, and any caller that reaches this base
		/// version must be ready for null.
		/// </summary>
		virtual protected esErpVistaPresupuestoDesgloseQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row attached. SetProperty below calls AddNew before writing
		/// when Row is still null, so a fresh instance can be filled purely through SetProperty or
		/// SetProperties.
		/// </summary>
		public esErpVistaPresupuestoDesglose()
		{

		}
	
		/// <summary>
		/// Binds the entity to an existing DataRow through the base class, so every typed property
		/// reads and writes that row's columns by the names written in the property bodies, such as
		/// presupuesto_Id or PresLinea_Id.
		/// </summary>
		public esErpVistaPresupuestoDesglose(DataRow row)
			: base(row)
		{

		}

		#region SetProperties

		/// <summary>
		/// Sets a dictionary of property value pairs
		/// </summary>
		/// <param name="values">The property names and values to set.</param>
		public override void SetProperties(IDictionary values)
		{
			// Keys are enumerated as strings, so a non-string key makes the loop's implicit cast
			// throw InvalidCastException. Entries are applied in the dictionary's own enumeration
			// order, which matters only when two entries touch the same column.
			foreach (string propertyName in values.Keys)
			{
				// Each entry goes through the full SetProperty rules, including parsing of string
				// values. If one name is unknown SetProperty throws and the loop stops, leaving
				// entries already applied in place: with PresupuestoNum set to 7 and an unknown
				// key, PresupuestoNum may or may not be written first depending on enumeration
				// order.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets a specific property in the Row with type checking
		/// </summary>
		/// <param name="name">The name of the property to set</param>
		/// <param name="value">The property value to validate</param>
		public override void SetProperty(string name, object value)
		{
			// Guarantees a row exists before any column is touched. AddNew runs only when Row is
			// null; an entity already bound to a row keeps it and is written in place.
			if (this.Row == null) this.AddNew();
	
			// The lookup is by property name. When it finds nothing, the name is tried as a raw
			// column name of the row's table further down, and only if that also fails is an
			// exception thrown.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
			// Known properties go through one of the two switches, so type tests and text parsing
			// apply; names without metadata never reach either switch and are handled by the raw
			// column branch.
			if (col != null)
			{
				// Picks the path by the value's runtime type. Null and strings take the text path,
				// where a string is parsed into the column's type, so SetProperty with
				// PresupuestoNum and "12" stores 12. Every other value takes the typed path below
				// and must match the column's CLR type exactly. Null lands here too, so a null
				// value is written as null through the matching str setter.
				if (value == null || value.GetType().ToString() == "System.String")
				{
				// Case labels are property names compared exactly and case-sensitively. A name
				// that the metadata knows but that has no label here, such as
				// PresupuestoRowVersion, falls to default and nothing is written.
				switch (name)
				{				
					// PresupuestoId through text: "42" becomes 42, null or "" becomes null, and
					// "4x" makes Convert.ToInt32 throw FormatException, which leaves SetProperty
					// unhandled.
					case "PresupuestoId":
					
					    // The inner test restates the outer condition, so inside this switch the
					    // assignment runs for every matching name; the same holds for each case
					    // below.
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoId = (string)value;
					    break;
					// PresupuestoNum: " 7 " parses to 7 because Convert.ToInt32 accepts
					// surrounding white space, while "7.0" throws FormatException since the
					// integer parse allows no decimal point, and "3000000000" throws
					// OverflowException.
					case "PresupuestoNum":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoNum = (string)value;
					    break;
					// PresupuestoFecha is parsed by Convert.ToDateTime under the current culture,
					// so the same day-and-month text can succeed under one culture and fail or be
					// read with day and month swapped under another.
					case "PresupuestoFecha":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFecha = (string)value;
					    break;
					// PresupuestoSerie is a text column, so the value is stored unchanged except
					// that "" is turned into null by the esStrings setter; an empty string cannot
					// be stored through this path.
					case "PresupuestoSerie":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoSerie = (string)value;
					    break;
					// PresupuestoActivo is Int16: "1" stores 1, but "70000" exceeds 32767 and
					// Convert.ToInt16 throws OverflowException.
					case "PresupuestoActivo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoActivo = (string)value;
					    break;
					// PresupuestoBaseImp is parsed by Convert.ToDecimal with the current culture's
					// separators. Under a culture whose decimal separator is a comma, "1250,50"
					// yields 1250.50 and a dot is taken as a group separator, so "1.5" there
					// yields 15 rather than 1.5.
					case "PresupuestoBaseImp":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoBaseImp = (string)value;
					    break;
					// PresupuestoIVA follows the same decimal parsing as PresupuestoBaseImp, so
					// text produced under one culture should be read back under the same culture
					// to keep its value.
					case "PresupuestoIVA":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoIVA = (string)value;
					    break;
					// PresupuestoImporte is decimal too; a value such as "100" parses to 100 with
					// no scale, while "100.00" under a dot-decimal culture keeps two decimal
					// places in the stored decimal.
					case "PresupuestoImporte":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoImporte = (string)value;
					    break;
					// PresupuestoEjercicio is text, so "2024" style input is kept as typed, with
					// no numeric check; only "" is changed, to null.
					case "PresupuestoEjercicio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoEjercicio = (string)value;
					    break;
					// PresupuestoPeriodo is text as well; values are copied through
					// Convert.ToString, which returns the same string instance content.
					case "PresupuestoPeriodo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoPeriodo = (string)value;
					    break;
					case "PresupuestoCodCliente":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCodCliente = (string)value;
					    break;
					case "PresupuestoClinombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClinombre = (string)value;
					    break;
					case "PresupuestoClirazonSocial":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClirazonSocial = (string)value;
					    break;
					// PresupuestoClitipoIdentificacionFk is Int32 despite the Fk suffix being
					// shared with text columns such as PresupuestoClicondicionPagoFk, so this one
					// rejects non-numeric text with FormatException.
					case "PresupuestoClitipoIdentificacionFk":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClitipoIdentificacionFk = (string)value;
					    break;
					case "PresupuestoCliidentificacionFiscal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCliidentificacionFiscal = (string)value;
					    break;
					// PresupuestoClitipoCalleEnv is Int32; its Fact counterpart further down is
					// also Int32, while the matching calle, localidad and codPostal columns are
					// all text.
					case "PresupuestoClitipoCalleEnv":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClitipoCalleEnv = (string)value;
					    break;
					case "PresupuestoClicalleEnv":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClicalleEnv = (string)value;
					    break;
					case "PresupuestoClilocalidadEnv":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClilocalidadEnv = (string)value;
					    break;
					case "PresupuestoCliprovEnvio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCliprovEnvio = (string)value;
					    break;
					// PresupuestoClipaisEnvio is Int32, so a country given as text must be a
					// number such as "34"; anything else throws FormatException.
					case "PresupuestoClipaisEnvio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClipaisEnvio = (string)value;
					    break;
					case "PresupuestoClicalleFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClicalleFact = (string)value;
					    break;
					case "PresupuestoClilocalidadFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClilocalidadFact = (string)value;
					    break;
					case "PresupuestoCliprovinciaFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCliprovinciaFact = (string)value;
					    break;
					case "PresupuestoClipaisFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClipaisFact = (string)value;
					    break;
					case "PresupuestoClicodPostalEnvio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClicodPostalEnvio = (string)value;
					    break;
					case "PresupuestoClicodPostalFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClicodPostalFact = (string)value;
					    break;
					case "PresupuestoClitelefono":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClitelefono = (string)value;
					    break;
					case "PresupuestoClitipoCalleFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClitipoCalleFact = (string)value;
					    break;
					case "PresupuestoClioLocalidadEnv":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClioLocalidadEnv = (string)value;
					    break;
					case "PresupuestoClioLocalidadFact":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClioLocalidadFact = (string)value;
					    break;
					case "PresupuestoCligrupoIva":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCligrupoIva = (string)value;
					    break;
					case "PresupuestoClicondicionPagoFk":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClicondicionPagoFk = (string)value;
					    break;
					case "PresupuestoClibancoCodigo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClibancoCodigo = (string)value;
					    break;
					case "PresupuestoClibancoOficina":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClibancoOficina = (string)value;
					    break;
					case "PresupuestoClibancoDC":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClibancoDC = (string)value;
					    break;
					case "PresupuestoClibancoCuenta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoClibancoCuenta = (string)value;
					    break;
					// PresupuestoFalta is a DateTime column reached through text here, with the
					// same culture-dependent parsing as PresupuestoFecha.
					case "PresupuestoFalta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFalta = (string)value;
					    break;
					// PresupuestoFmodifica is DateTime as well; an empty string clears it to null
					// rather than failing.
					case "PresupuestoFmodifica":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFmodifica = (string)value;
					    break;
					case "PresupuestoUserAlta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoUserAlta = (string)value;
					    break;
					case "PresupuestoUserMod":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoUserMod = (string)value;
					    break;
					case "PresupuestoObservacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoObservacion = (string)value;
					    break;
					case "PresupuestoNotaInterna":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoNotaInterna = (string)value;
					    break;
					case "PresupuestoCligrupoFk":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCligrupoFk = (string)value;
					    break;
					// PresupuestoCliaplicaRE is Boolean: Convert.ToBoolean accepts "true", "TRUE"
					// or " False " ignoring case and surrounding spaces, but "1", "0" or "si"
					// throw FormatException.
					case "PresupuestoCliaplicaRE":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCliaplicaRE = (string)value;
					    break;
					// PresupuestoEstado is Int32; any integer text is accepted, since no range of
					// states is checked here.
					case "PresupuestoEstado":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoEstado = (string)value;
					    break;
					// PresupuestoObra is Boolean, with the same accepted words as
					// PresupuestoCliaplicaRE.
					case "PresupuestoObra":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoObra = (string)value;
					    break;
					// PresupuestoNumobra is Int32, while the neighbouring PresupuestoEjercicioobra
					// is text, so only the first one rejects letters.
					case "PresupuestoNumobra":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoNumobra = (string)value;
					    break;
					case "PresupuestoEjercicioobra":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoEjercicioobra = (string)value;
					    break;
					case "PresupuestoPlazoentrega":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoPlazoentrega = (string)value;
					    break;
					case "PresupuestoCodDep":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCodDep = (string)value;
					    break;
					case "PresupuestoNombreDep":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoNombreDep = (string)value;
					    break;
					case "PresupuestoIdDelegacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoIdDelegacion = (string)value;
					    break;
					case "PresupuestoCodpuerto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCodpuerto = (string)value;
					    break;
					case "PresupuestoCodTarifa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCodTarifa = (string)value;
					    break;
					case "PresupuestoModoTarifa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoModoTarifa = (string)value;
					    break;
					// PresupuestoDesGlobal is decimal, parsed with the current culture like the
					// other amounts.
					case "PresupuestoDesGlobal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoDesGlobal = (string)value;
					    break;
					// PresupuestoFprevRecogida is DateTime, parsed by Convert.ToDateTime; ""
					// clears it to null.
					case "PresupuestoFprevRecogida":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFprevRecogida = (string)value;
					    break;
					case "PresupuestoFprevEntrega":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFprevEntrega = (string)value;
					    break;
					case "PresupuestoIdDepartamento":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoIdDepartamento = (string)value;
					    break;
					// PresupuestoCertificacion is Boolean and takes only the words true or false
					// in any letter case.
					case "PresupuestoCertificacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoCertificacion = (string)value;
					    break;
					// PresupuestoTotalEjecutado is decimal; a negative text such as "-10" parses
					// to -10, since no sign check is made here.
					case "PresupuestoTotalEjecutado":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoTotalEjecutado = (string)value;
					    break;
					case "PresupuestoPorcGarantia":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoPorcGarantia = (string)value;
					    break;
					case "PresupuestoTotalLiquido":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoTotalLiquido = (string)value;
					    break;
					case "PresupuestoTitulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoTitulo = (string)value;
					    break;
					case "PresupuestoReferencia":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoReferencia = (string)value;
					    break;
					case "PresupuestoLicitacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoLicitacion = (string)value;
					    break;
					case "PresupuestoFechavalidez":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFechavalidez = (string)value;
					    break;
					case "PresupuestoFechaaceptacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFechaaceptacion = (string)value;
					    break;
					case "PresupuestoFechafinalizacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFechafinalizacion = (string)value;
					    break;
					case "PresupuestoAgenteAcepta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoAgenteAcepta = (string)value;
					    break;
					case "PresupuestoAgenteCancela":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoAgenteCancela = (string)value;
					    break;
					case "PresupuestoAgenteFinaliza":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoAgenteFinaliza = (string)value;
					    break;
					case "PresupuestoFechaCancela":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFechaCancela = (string)value;
					    break;
					case "PresupuestoPrefijoEnv":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoPrefijoEnv = (string)value;
					    break;
					case "PresupuestoPrefijoFac":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoPrefijoFac = (string)value;
					    break;
					case "PresupuestoFecharevisa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoFecharevisa = (string)value;
					    break;
					case "PresupuestoAgenteRevisa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresupuestoAgenteRevisa = (string)value;
					    break;
					// PresLineaId starts the PresLinea columns; its text is parsed by
					// Convert.ToInt32 like PresupuestoId.
					case "PresLineaId":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaId = (string)value;
					    break;
					// PresLineaPresupuestoFk is Int32, so linking text must be purely numeric.
					case "PresLineaPresupuestoFk":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaPresupuestoFk = (string)value;
					    break;
					case "PresLineaCodArticulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCodArticulo = (string)value;
					    break;
					case "PresLineaAtributo1":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaAtributo1 = (string)value;
					    break;
					case "PresLineaAtributo2":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaAtributo2 = (string)value;
					    break;
					case "PresLineaCaracteristica1":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCaracteristica1 = (string)value;
					    break;
					case "PresLineaCaracteristica2":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCaracteristica2 = (string)value;
					    break;
					case "PresLineaLoteProducto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaLoteProducto = (string)value;
					    break;
					// PresLineaPrecio is decimal: under a dot-decimal culture "9.99" stores 9.99,
					// under a comma-decimal culture the same text becomes 999.
					case "PresLineaPrecio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaPrecio = (string)value;
					    break;
					// PresLineaCantidad is decimal and accepts signed text, so "-3" stores -3.
					case "PresLineaCantidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCantidad = (string)value;
					    break;
					case "PresLineaPorcDto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaPorcDto = (string)value;
					    break;
					case "PresLineaPorcIVA":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaPorcIVA = (string)value;
					    break;
					case "PresLineaTotal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaTotal = (string)value;
					    break;
					case "PresLineaFechaCaducidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaFechaCaducidad = (string)value;
					    break;
					case "PresLineaDctoLineal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaDctoLineal = (string)value;
					    break;
					case "PresLineaProdatributo1Nombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdatributo1Nombre = (string)value;
					    break;
					case "PresLineaProdatributo2Nombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdatributo2Nombre = (string)value;
					    break;
					case "PresLineaProdCaracteristica1Nombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdCaracteristica1Nombre = (string)value;
					    break;
					case "PresLineaProdCaracteristica2Nombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdCaracteristica2Nombre = (string)value;
					    break;
					case "PresLineaProdcodFamilia":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdcodFamilia = (string)value;
					    break;
					case "PresLineaProdFamiliaDescripcion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdFamiliaDescripcion = (string)value;
					    break;
					case "PresLineaCodAlmacen":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCodAlmacen = (string)value;
					    break;
					case "PresLineaAlmacenNombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaAlmacenNombre = (string)value;
					    break;
					case "PresLineaProdcaduca":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdcaduca = (string)value;
					    break;
					case "PresLineaProdlote":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdlote = (string)value;
					    break;
					case "PresLineaProdtallaColor":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaProdtallaColor = (string)value;
					    break;
					// PresLineaOrden is decimal, unlike MovimientosComponentesOrden which is
					// Int32, so "2.5" is valid here (under a dot-decimal culture) but would throw
					// for the other column.
					case "PresLineaOrden":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaOrden = (string)value;
					    break;
					case "PreslineaProdDescripcion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaProdDescripcion = (string)value;
					    break;
					// PresLineaModulo is Boolean, accepting only true or false words.
					case "PresLineaModulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaModulo = (string)value;
					    break;
					case "PreslineaCapitulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaCapitulo = (string)value;
					    break;
					// PreslineaCosto is decimal; note the lower-case l in the property name, which
					// the case label must match exactly.
					case "PreslineaCosto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaCosto = (string)value;
					    break;
					case "PresLineaTipoProducto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaTipoProducto = (string)value;
					    break;
					case "PreslineaOferta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaOferta = (string)value;
					    break;
					case "PresLineaIdLineaOferta":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaIdLineaOferta = (string)value;
					    break;
					case "PresLineaCodTarifa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCodTarifa = (string)value;
					    break;
					case "PresLineaMargen":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaMargen = (string)value;
					    break;
					case "PresLineaCuotaIva":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCuotaIva = (string)value;
					    break;
					case "PresLineaCuotaIvaTotal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCuotaIvaTotal = (string)value;
					    break;
					case "PresLineaPrecioIva":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaPrecioIva = (string)value;
					    break;
					case "PresLineaTotalIva":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaTotalIva = (string)value;
					    break;
					case "PresLineaDescLarga":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaDescLarga = (string)value;
					    break;
					case "PresLineaRefProveedor":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaRefProveedor = (string)value;
					    break;
					case "PresLineaReferenciaWeb":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaReferenciaWeb = (string)value;
					    break;
					case "PresLineaAccesorio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaAccesorio = (string)value;
					    break;
					case "PresLineaCostoMedio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaCostoMedio = (string)value;
					    break;
					case "PresLineaDescAnidados":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaDescAnidados = (string)value;
					    break;
					case "PresLineaUndesAlquiler":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaUndesAlquiler = (string)value;
					    break;
					case "PresLineaOrdenCapitulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PresLineaOrdenCapitulo = (string)value;
					    break;
					// PreslineaIdPadre is Int32; "" clears it to null.
					case "PreslineaIdPadre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaIdPadre = (string)value;
					    break;
					case "PreslineaEsCapitulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaEsCapitulo = (string)value;
					    break;
					// Seleccionado is Boolean with no prefix; the property and column names differ
					// only in the capital S.
					case "Seleccionado":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Seleccionado = (string)value;
					    break;
					case "PreslineaEjecutado":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaEjecutado = (string)value;
					    break;
					case "PreslineaPorcSeleccion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaPorcSeleccion = (string)value;
					    break;
					case "PreslineaEjecutadoSeleccion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaEjecutadoSeleccion = (string)value;
					    break;
					// PreslineaTasa is Int32, not decimal, so "21.5" throws FormatException.
					case "PreslineaTasa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaTasa = (string)value;
					    break;
					case "PreslineaIdPadreTasa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaIdPadreTasa = (string)value;
					    break;
					case "PreslineaCantidadEjecutada":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaCantidadEjecutada = (string)value;
					    break;
					case "PreslineaCantidadEjecutadaSeleccion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaCantidadEjecutadaSeleccion = (string)value;
					    break;
					case "PreslineaVirtualCodProd":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaVirtualCodProd = (string)value;
					    break;
					case "PreslineaVirtualCrear":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaVirtualCrear = (string)value;
					    break;
					case "PreslineaProdSerie":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaProdSerie = (string)value;
					    break;
					case "PreslineaCargo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PreslineaCargo = (string)value;
					    break;
					// MovimientosComponentesIdLinea starts the movimientos_componentes columns;
					// integer text is required.
					case "MovimientosComponentesIdLinea":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesIdLinea = (string)value;
					    break;
					case "MovimientosComponentesLineaAlb":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesLineaAlb = (string)value;
					    break;
					case "MovimientosComponentesIdMov":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesIdMov = (string)value;
					    break;
					case "MovimientosComponentesTipo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesTipo = (string)value;
					    break;
					// MovimientosComponentesCodarticulo is text and kept as given, except ""
					// becoming null.
					case "MovimientosComponentesCodarticulo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCodarticulo = (string)value;
					    break;
					case "MovimientosComponentesDescripcion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesDescripcion = (string)value;
					    break;
					// MovimientosComponentesCantidad is decimal, parsed with the current culture.
					case "MovimientosComponentesCantidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCantidad = (string)value;
					    break;
					case "MovimientosComponentesPrecio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesPrecio = (string)value;
					    break;
					case "MovimientosComponentesTarifa":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesTarifa = (string)value;
					    break;
					case "MovimientosComponentesIdHijo":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesIdHijo = (string)value;
					    break;
					case "MovimientosComponentesIdDoc":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesIdDoc = (string)value;
					    break;
					case "MovimientosComponentesAlmacen":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesAlmacen = (string)value;
					    break;
					case "MovimientosComponentesCodemp":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCodemp = (string)value;
					    break;
					case "MovimientosComponentesTipoMano":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesTipoMano = (string)value;
					    break;
					case "MovimientosComponentesUnidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesUnidad = (string)value;
					    break;
					case "MovimientosComponentesCosto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCosto = (string)value;
					    break;
					case "MovimientosComponentesCostoMedio":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCostoMedio = (string)value;
					    break;
					case "MovimientosComponentesCantidadActual":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCantidadActual = (string)value;
					    break;
					case "MovimientosComponentesCantidadPresup":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCantidadPresup = (string)value;
					    break;
					case "MovimientosComponentesCantidadRectificada":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesCantidadRectificada = (string)value;
					    break;
					case "MovimientosComponentesRectificada":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesRectificada = (string)value;
					    break;
					// Id is Int32 over column id; it is separate from PresupuestoId and
					// PresLineaId.
					case "Id":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Id = (string)value;
					    break;
					case "Delegacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Delegacion = (string)value;
					    break;
					case "ClienteFk":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.ClienteFk = (string)value;
					    break;
					case "CodCentro":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CodCentro = (string)value;
					    break;
					case "RolCentro":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.RolCentro = (string)value;
					    break;
					case "NomRes":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.NomRes = (string)value;
					    break;
					case "Apellido1Res":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Apellido1Res = (string)value;
					    break;
					case "Apellido2Res":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Apellido2Res = (string)value;
					    break;
					case "Descripcion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Descripcion = (string)value;
					    break;
					case "Direccion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Direccion = (string)value;
					    break;
					case "CodigoPostal":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CodigoPostal = (string)value;
					    break;
					case "Poblacion":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Poblacion = (string)value;
					    break;
					case "Provincia":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Provincia = (string)value;
					    break;
					// Pais is Int32, while PaisNombre and PaisIdioma are text, so a country name
					// given for Pais throws FormatException.
					case "Pais":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Pais = (string)value;
					    break;
					case "Telefono":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Telefono = (string)value;
					    break;
					case "Fax":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Fax = (string)value;
					    break;
					case "Web":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Web = (string)value;
					    break;
					case "Email":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Email = (string)value;
					    break;
					case "Contactos":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Contactos = (string)value;
					    break;
					case "CnoCnae":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CnoCnae = (string)value;
					    break;
					case "CodInePob":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CodInePob = (string)value;
					    break;
					case "ContacAdicionales":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.ContacAdicionales = (string)value;
					    break;
					case "GLNFisico":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.GLNFisico = (string)value;
					    break;
					case "PuntoLogico":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PuntoLogico = (string)value;
					    break;
					// FacturaE is Boolean, accepting true or false in any letter case.
					case "FacturaE":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.FacturaE = (string)value;
					    break;
					case "Bandera":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Bandera = (string)value;
					    break;
					case "Nacionalidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Nacionalidad = (string)value;
					    break;
					case "PaisIdioma":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PaisIdioma = (string)value;
					    break;
					case "NumeroBarco":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.NumeroBarco = (string)value;
					    break;
					case "Nombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.Nombre = (string)value;
					    break;
					case "TipoNaveCod":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.TipoNaveCod = (string)value;
					    break;
					case "TipoNaveDescrip":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.TipoNaveDescrip = (string)value;
					    break;
					// ExentaIva is Boolean with the same parsing rules.
					case "ExentaIva":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.ExentaIva = (string)value;
					    break;
					case "CodProvincia":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CodProvincia = (string)value;
					    break;
					case "CodLocalidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.CodLocalidad = (string)value;
					    break;
					case "OtraLocalidad":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.OtraLocalidad = (string)value;
					    break;
					// PaisId is Int32 like Pais.
					case "PaisId":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PaisId = (string)value;
					    break;
					case "PaisNombre":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.PaisNombre = (string)value;
					    break;
					// MovimientosComponentesReferenciaPresto is text; only the empty string is
					// changed, to null.
					case "MovimientosComponentesReferenciaPresto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesReferenciaPresto = (string)value;
					    break;
					case "MovimientosComponentesDepartGasto":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesDepartGasto = (string)value;
					    break;
					// MovimientosComponentesOrden is Int32, so decimal text such as "1.5" throws
					// FormatException.
					case "MovimientosComponentesOrden":
					
					    if (value == null || value.GetType().ToString() == "System.String")
						    this.str.MovimientosComponentesOrden = (string)value;
					    break;
					// Names with metadata but no label here are ignored without error, even though
					// the lookup above succeeded.
					default:
						break;
				}
				}
				else
				{
				// Typed path: a case assigns only when the value's type name equals the column's
				// CLR type exactly. An Int64 5 for PresupuestoId has type name System.Int64, fails
				// the test and is dropped without error, and so is DBNull.Value. Text columns have
				// no case here, so a non-string value for PresupuestoSerie is also ignored.
				switch (name)
				{				
					// PresupuestoId: a boxed int 42 passes and unboxes into the Int32? property; a
					// boxed short 42 does not match and leaves the column unchanged.
					case "PresupuestoId":
					
						// The null half of this test is never true here, because null values were
						// sent to the text path above, so the cast always unboxes a value whose
						// type was just checked.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoId = (System.Int32?)value;
						break;
					case "PresupuestoNum":
					
						// PresupuestoNum needs a boxed Int32; a value read from a reader as Int64
						// must be converted before being passed.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoNum = (System.Int32?)value;
						break;
					case "PresupuestoFecha":
					
						// PresupuestoFecha needs a boxed DateTime; a DateTimeOffset has a
						// different type name and is ignored.
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFecha = (System.DateTime?)value;
						break;
					case "PresupuestoActivo":
					
						// PresupuestoActivo needs a boxed Int16: passing the literal 1 boxes an
						// Int32 and is ignored, while (short)1 is stored.
						if (value == null || value.GetType().ToString() == "System.Int16")
							this.PresupuestoActivo = (System.Int16?)value;
						break;
					case "PresupuestoBaseImp":
					
						// PresupuestoBaseImp needs a boxed Decimal: a double 12.5 has type name
						// System.Double and is ignored, while 12.5m is stored.
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoBaseImp = (System.Decimal?)value;
						break;
					case "PresupuestoIVA":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoIVA = (System.Decimal?)value;
						break;
					case "PresupuestoImporte":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoImporte = (System.Decimal?)value;
						break;
					// PresupuestoRowVersion can only be set here; a byte array's type name is
					// System.Byte[], and a string for this name goes to the text switch, which has
					// no case for it.
					case "PresupuestoRowVersion":
					
						// The byte array is assigned as the same reference passed in; the property
						// setter hands it to the base helper without a copy here.
						if (value == null || value.GetType().ToString() == "System.Byte[]")
							this.PresupuestoRowVersion = (System.Byte[])value;
						break;
					case "PresupuestoClitipoIdentificacionFk":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoClitipoIdentificacionFk = (System.Int32?)value;
						break;
					case "PresupuestoClitipoCalleEnv":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoClitipoCalleEnv = (System.Int32?)value;
						break;
					case "PresupuestoClipaisEnvio":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoClipaisEnvio = (System.Int32?)value;
						break;
					case "PresupuestoClipaisFact":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoClipaisFact = (System.Int32?)value;
						break;
					case "PresupuestoClitipoCalleFact":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoClitipoCalleFact = (System.Int32?)value;
						break;
					case "PresupuestoFalta":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFalta = (System.DateTime?)value;
						break;
					case "PresupuestoFmodifica":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFmodifica = (System.DateTime?)value;
						break;
					case "PresupuestoCliaplicaRE":
					
						// PresupuestoCliaplicaRE needs a boxed Boolean; the integer 1 is ignored
						// rather than read as true.
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresupuestoCliaplicaRE = (System.Boolean?)value;
						break;
					case "PresupuestoEstado":
					
						// PresupuestoEstado needs a boxed Int32, matching its text counterpart
						// above.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoEstado = (System.Int32?)value;
						break;
					case "PresupuestoObra":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresupuestoObra = (System.Boolean?)value;
						break;
					case "PresupuestoNumobra":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoNumobra = (System.Int32?)value;
						break;
					case "PresupuestoPlazoentrega":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoPlazoentrega = (System.Int32?)value;
						break;
					case "PresupuestoCodDep":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoCodDep = (System.Int32?)value;
						break;
					case "PresupuestoIdDelegacion":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoIdDelegacion = (System.Int32?)value;
						break;
					case "PresupuestoCodpuerto":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoCodpuerto = (System.Int32?)value;
						break;
					case "PresupuestoModoTarifa":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoModoTarifa = (System.Int32?)value;
						break;
					case "PresupuestoDesGlobal":
					
						// PresupuestoDesGlobal needs a boxed Decimal, as with the other amount
						// columns.
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoDesGlobal = (System.Decimal?)value;
						break;
					case "PresupuestoFprevRecogida":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFprevRecogida = (System.DateTime?)value;
						break;
					case "PresupuestoFprevEntrega":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFprevEntrega = (System.DateTime?)value;
						break;
					case "PresupuestoIdDepartamento":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresupuestoIdDepartamento = (System.Int32?)value;
						break;
					case "PresupuestoCertificacion":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresupuestoCertificacion = (System.Boolean?)value;
						break;
					case "PresupuestoTotalEjecutado":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoTotalEjecutado = (System.Decimal?)value;
						break;
					case "PresupuestoPorcGarantia":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoPorcGarantia = (System.Decimal?)value;
						break;
					case "PresupuestoTotalLiquido":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresupuestoTotalLiquido = (System.Decimal?)value;
						break;
					case "PresupuestoFechavalidez":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFechavalidez = (System.DateTime?)value;
						break;
					case "PresupuestoFechaaceptacion":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFechaaceptacion = (System.DateTime?)value;
						break;
					case "PresupuestoFechafinalizacion":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFechafinalizacion = (System.DateTime?)value;
						break;
					case "PresupuestoFechaCancela":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFechaCancela = (System.DateTime?)value;
						break;
					case "PresupuestoFecharevisa":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresupuestoFecharevisa = (System.DateTime?)value;
						break;
					case "PresLineaId":
					
						// PresLineaId needs a boxed Int32; this and the other PresLinea cases
						// mirror the typed properties one to one.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaId = (System.Int32?)value;
						break;
					case "PresLineaPresupuestoFk":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaPresupuestoFk = (System.Int32?)value;
						break;
					case "PresLineaAtributo1":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaAtributo1 = (System.Int32?)value;
						break;
					case "PresLineaAtributo2":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaAtributo2 = (System.Int32?)value;
						break;
					case "PresLineaCaracteristica1":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaCaracteristica1 = (System.Int32?)value;
						break;
					case "PresLineaCaracteristica2":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaCaracteristica2 = (System.Int32?)value;
						break;
					case "PresLineaPrecio":
					
						// PresLineaPrecio needs a boxed Decimal; a float or double price is
						// ignored.
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaPrecio = (System.Decimal?)value;
						break;
					case "PresLineaCantidad":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaCantidad = (System.Decimal?)value;
						break;
					case "PresLineaPorcDto":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaPorcDto = (System.Decimal?)value;
						break;
					case "PresLineaPorcIVA":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaPorcIVA = (System.Decimal?)value;
						break;
					case "PresLineaTotal":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaTotal = (System.Decimal?)value;
						break;
					case "PresLineaFechaCaducidad":
					
						if (value == null || value.GetType().ToString() == "System.DateTime")
							this.PresLineaFechaCaducidad = (System.DateTime?)value;
						break;
					case "PresLineaDctoLineal":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaDctoLineal = (System.Decimal?)value;
						break;
					case "PresLineaProdcaduca":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresLineaProdcaduca = (System.Boolean?)value;
						break;
					case "PresLineaProdlote":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresLineaProdlote = (System.Boolean?)value;
						break;
					case "PresLineaProdtallaColor":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresLineaProdtallaColor = (System.Boolean?)value;
						break;
					case "PresLineaOrden":
					
						// PresLineaOrden needs a boxed Decimal, so an int order value is ignored
						// here even though it would parse as text.
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaOrden = (System.Decimal?)value;
						break;
					case "PresLineaModulo":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresLineaModulo = (System.Boolean?)value;
						break;
					case "PreslineaCosto":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaCosto = (System.Decimal?)value;
						break;
					case "PreslineaOferta":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PreslineaOferta = (System.Boolean?)value;
						break;
					case "PresLineaIdLineaOferta":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PresLineaIdLineaOferta = (System.Int32?)value;
						break;
					case "PresLineaMargen":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaMargen = (System.Decimal?)value;
						break;
					case "PresLineaCuotaIva":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaCuotaIva = (System.Decimal?)value;
						break;
					case "PresLineaCuotaIvaTotal":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaCuotaIvaTotal = (System.Decimal?)value;
						break;
					case "PresLineaPrecioIva":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaPrecioIva = (System.Decimal?)value;
						break;
					case "PresLineaTotalIva":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaTotalIva = (System.Decimal?)value;
						break;
					case "PresLineaAccesorio":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PresLineaAccesorio = (System.Boolean?)value;
						break;
					case "PresLineaCostoMedio":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaCostoMedio = (System.Decimal?)value;
						break;
					case "PresLineaUndesAlquiler":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaUndesAlquiler = (System.Decimal?)value;
						break;
					case "PresLineaOrdenCapitulo":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PresLineaOrdenCapitulo = (System.Decimal?)value;
						break;
					case "PreslineaIdPadre":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PreslineaIdPadre = (System.Int32?)value;
						break;
					case "PreslineaEsCapitulo":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PreslineaEsCapitulo = (System.Boolean?)value;
						break;
					case "Seleccionado":
					
						// Seleccionado needs a boxed Boolean.
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.Seleccionado = (System.Boolean?)value;
						break;
					case "PreslineaEjecutado":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaEjecutado = (System.Decimal?)value;
						break;
					case "PreslineaPorcSeleccion":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaPorcSeleccion = (System.Decimal?)value;
						break;
					case "PreslineaEjecutadoSeleccion":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaEjecutadoSeleccion = (System.Decimal?)value;
						break;
					case "PreslineaTasa":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PreslineaTasa = (System.Int32?)value;
						break;
					case "PreslineaIdPadreTasa":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PreslineaIdPadreTasa = (System.Int32?)value;
						break;
					// PreslineaRowversion, like PresupuestoRowVersion, is settable only through
					// this typed path with a byte array.
					case "PreslineaRowversion":
					
						if (value == null || value.GetType().ToString() == "System.Byte[]")
							this.PreslineaRowversion = (System.Byte[])value;
						break;
					case "PreslineaCantidadEjecutada":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaCantidadEjecutada = (System.Decimal?)value;
						break;
					case "PreslineaCantidadEjecutadaSeleccion":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.PreslineaCantidadEjecutadaSeleccion = (System.Decimal?)value;
						break;
					case "PreslineaVirtualCrear":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PreslineaVirtualCrear = (System.Boolean?)value;
						break;
					case "PreslineaProdSerie":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PreslineaProdSerie = (System.Int32?)value;
						break;
					case "PreslineaCargo":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PreslineaCargo = (System.Int32?)value;
						break;
					case "MovimientosComponentesIdLinea":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesIdLinea = (System.Int32?)value;
						break;
					case "MovimientosComponentesLineaAlb":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesLineaAlb = (System.Int32?)value;
						break;
					case "MovimientosComponentesIdMov":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesIdMov = (System.Int32?)value;
						break;
					case "MovimientosComponentesTipo":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesTipo = (System.Int32?)value;
						break;
					case "MovimientosComponentesCantidad":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCantidad = (System.Decimal?)value;
						break;
					case "MovimientosComponentesPrecio":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesPrecio = (System.Decimal?)value;
						break;
					case "MovimientosComponentesIdHijo":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesIdHijo = (System.Int32?)value;
						break;
					case "MovimientosComponentesIdDoc":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesIdDoc = (System.Int32?)value;
						break;
					case "MovimientosComponentesCodemp":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesCodemp = (System.Int32?)value;
						break;
					case "MovimientosComponentesTipoMano":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesTipoMano = (System.Int32?)value;
						break;
					case "MovimientosComponentesUnidad":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesUnidad = (System.Int32?)value;
						break;
					case "MovimientosComponentesCosto":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCosto = (System.Decimal?)value;
						break;
					case "MovimientosComponentesCostoMedio":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCostoMedio = (System.Decimal?)value;
						break;
					case "MovimientosComponentesCantidadActual":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCantidadActual = (System.Decimal?)value;
						break;
					case "MovimientosComponentesCantidadPresup":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCantidadPresup = (System.Decimal?)value;
						break;
					case "MovimientosComponentesCantidadRectificada":
					
						if (value == null || value.GetType().ToString() == "System.Decimal")
							this.MovimientosComponentesCantidadRectificada = (System.Decimal?)value;
						break;
					case "MovimientosComponentesRectificada":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.MovimientosComponentesRectificada = (System.Boolean?)value;
						break;
					// Id needs a boxed Int32.
					case "Id":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Int32?)value;
						break;
					case "Delegacion":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Delegacion = (System.Int32?)value;
						break;
					case "ClienteFk":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.ClienteFk = (System.Int32?)value;
						break;
					// Pais needs a boxed Int32.
					case "Pais":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.Pais = (System.Int32?)value;
						break;
					case "FacturaE":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.FacturaE = (System.Boolean?)value;
						break;
					case "TipoNaveCod":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.TipoNaveCod = (System.Int32?)value;
						break;
					case "ExentaIva":
					
						if (value == null || value.GetType().ToString() == "System.Boolean")
							this.ExentaIva = (System.Boolean?)value;
						break;
					case "PaisId":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.PaisId = (System.Int32?)value;
						break;
					case "MovimientosComponentesDepartGasto":
					
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesDepartGasto = (System.Int32?)value;
						break;
					case "MovimientosComponentesOrden":
					
						// MovimientosComponentesOrden needs a boxed Int32, unlike PresLineaOrden,
						// which needs a Decimal.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.MovimientosComponentesOrden = (System.Int32?)value;
						break;
					// Any other name, or a known text-column name with a non-string value, ends
					// here without writing anything.
					default:
						break;
				}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw write through the DataRow indexer, bypassing the typed setters and the type
				// tests above; the DataRow applies its own conversion to the column's data type
				// and throws if it cannot.
				this.Row[name] = value;
			}
			else
			{
				// Neither a property nor a column matches, so the call fails with a message naming
				// the unknown property. Because SetProperties calls this once per entry, one bad
				// key aborts the remaining entries.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties

		/// <summary>
		/// Int32? over column presupuesto_Id. Both accessors go to the base typed helpers by column
		/// name, so a column rename means changing both strings. Being virtual, an override in a
		/// derived class is what SetProperty and esStrings reach, since both call through this
		/// property.
		/// </summary>
		public virtual System.Int32? PresupuestoId
		{
			get
			{
				return base.GetSystemInt32("presupuesto_Id");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_Id", value);
			}
		}
		
		/// <summary>
		/// Int32? over presupuesto_Num; the text view parses it with Convert.ToInt32.
		/// </summary>
		public virtual System.Int32? PresupuestoNum
		{
			get
			{
				return base.GetSystemInt32("presupuesto_Num");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_Num", value);
			}
		}
		
		/// <summary>
		/// DateTime? over presupuesto_Fecha; the text view formats and parses it with the current
		/// culture.
		/// </summary>
		public virtual System.DateTime? PresupuestoFecha
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_Fecha", value);
			}
		}
		
		/// <summary>
		/// Text over presupuesto_Serie. Through str, null reads as "" and "" writes as null, so the
		/// two are not distinguished on that path.
		/// </summary>
		public virtual System.String PresupuestoSerie
		{
			get
			{
				return base.GetSystemString("presupuesto_Serie");
			}
			
			set
			{
				base.SetSystemString("presupuesto_Serie", value);
			}
		}
		
		/// <summary>
		/// The only Int16? property; SetProperty and str both convert to short, so out-of-range
		/// values fail before reaching the base helper.
		/// </summary>
		public virtual System.Int16? PresupuestoActivo
		{
			get
			{
				return base.GetSystemInt16("presupuesto_Activo");
			}
			
			set
			{
				base.SetSystemInt16("presupuesto_Activo", value);
			}
		}
		
		/// <summary>
		/// Decimal? over presupuesto_BaseImp; IVA and Importe below use the same helper.
		/// </summary>
		public virtual System.Decimal? PresupuestoBaseImp
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_BaseImp", value);
			}
		}
		
		public virtual System.Decimal? PresupuestoIVA
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_IVA", value);
			}
		}
		
		public virtual System.Decimal? PresupuestoImporte
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_Importe", value);
			}
		}
		
		public virtual System.String PresupuestoEjercicio
		{
			get
			{
				return base.GetSystemString("presupuesto_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("presupuesto_Ejercicio", value);
			}
		}
		
		public virtual System.String PresupuestoPeriodo
		{
			get
			{
				return base.GetSystemString("presupuesto_Periodo");
			}
			
			set
			{
				base.SetSystemString("presupuesto_Periodo", value);
			}
		}
		
		/// <summary>
		/// Byte array over presupuesto_RowVersion. It has no esStrings counterpart and no
		/// text-switch case, so it can be set only directly or through SetProperty with a byte
		/// array.
		/// </summary>
		public virtual System.Byte[] PresupuestoRowVersion
		{
			get
			{
				return base.GetSystemByteArray("presupuesto_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("presupuesto_RowVersion", value);
			}
		}
		
		public virtual System.String PresupuestoCodCliente
		{
			get
			{
				return base.GetSystemString("presupuesto_CodCliente");
			}
			
			set
			{
				base.SetSystemString("presupuesto_CodCliente", value);
			}
		}
		
		/// <summary>
		/// The property name capitalises differently from the column presupuesto_clinombre; code
		/// that reads the DataRow directly must use the column string.
		/// </summary>
		public virtual System.String PresupuestoClinombre
		{
			get
			{
				return base.GetSystemString("presupuesto_clinombre");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clinombre", value);
			}
		}
		
		public virtual System.String PresupuestoClirazonSocial
		{
			get
			{
				return base.GetSystemString("presupuesto_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to presupuesto_clitipoIdentificacion_fk; the property drops the underscore before
		/// fk, so the two names cannot be derived from each other mechanically.
		/// </summary>
		public virtual System.Int32? PresupuestoClitipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("presupuesto_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clitipoIdentificacion_fk", value);
			}
		}
		
		public virtual System.String PresupuestoCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("presupuesto_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("presupuesto_cliidentificacionFiscal", value);
			}
		}
		
		public virtual System.Int32? PresupuestoClitipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32("presupuesto_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clitipoCalleEnv", value);
			}
		}
		
		public virtual System.String PresupuestoClicalleEnv
		{
			get
			{
				return base.GetSystemString("presupuesto_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicalleEnv", value);
			}
		}
		
		public virtual System.String PresupuestoClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("presupuesto_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clilocalidadEnv", value);
			}
		}
		
		public virtual System.String PresupuestoCliprovEnvio
		{
			get
			{
				return base.GetSystemString("presupuesto_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("presupuesto_cliprovEnvio", value);
			}
		}
		
		/// <summary>
		/// Int32? over presupuesto_clipaisEnvio; the Fact variant below is also Int32.
		/// </summary>
		public virtual System.Int32? PresupuestoClipaisEnvio
		{
			get
			{
				return base.GetSystemInt32("presupuesto_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clipaisEnvio", value);
			}
		}
		
		public virtual System.String PresupuestoClicalleFact
		{
			get
			{
				return base.GetSystemString("presupuesto_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicalleFact", value);
			}
		}
		
		public virtual System.String PresupuestoClilocalidadFact
		{
			get
			{
				return base.GetSystemString("presupuesto_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clilocalidadFact", value);
			}
		}
		
		public virtual System.String PresupuestoCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("presupuesto_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("presupuesto_cliprovinciaFact", value);
			}
		}
		
		public virtual System.Int32? PresupuestoClipaisFact
		{
			get
			{
				return base.GetSystemInt32("presupuesto_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clipaisFact", value);
			}
		}
		
		public virtual System.String PresupuestoClicodPostalEnvio
		{
			get
			{
				return base.GetSystemString("presupuesto_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicodPostalEnvio", value);
			}
		}
		
		public virtual System.String PresupuestoClicodPostalFact
		{
			get
			{
				return base.GetSystemString("presupuesto_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicodPostalFact", value);
			}
		}
		
		public virtual System.String PresupuestoClitelefono
		{
			get
			{
				return base.GetSystemString("presupuesto_clitelefono");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clitelefono", value);
			}
		}
		
		/// <summary>
		/// Int32? over presupuesto_clitipoCalleFact, paired with the Env variant above.
		/// </summary>
		public virtual System.Int32? PresupuestoClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("presupuesto_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clitipoCalleFact", value);
			}
		}
		
		public virtual System.String PresupuestoClioLocalidadEnv
		{
			get
			{
				return base.GetSystemString("presupuesto_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clioLocalidadEnv", value);
			}
		}
		
		public virtual System.String PresupuestoClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("presupuesto_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clioLocalidadFact", value);
			}
		}
		
		public virtual System.String PresupuestoCligrupoIva
		{
			get
			{
				return base.GetSystemString("presupuesto_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("presupuesto_cligrupoIva", value);
			}
		}
		
		/// <summary>
		/// Unlike PresupuestoClitipoIdentificacionFk, this Fk column is text, so SetProperty with a
		/// boxed int is ignored and a string must be passed.
		/// </summary>
		public virtual System.String PresupuestoClicondicionPagoFk
		{
			get
			{
				return base.GetSystemString("presupuesto_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicondicionPago_fk", value);
			}
		}
		
		public virtual System.String PresupuestoClibancoCodigo
		{
			get
			{
				return base.GetSystemString("presupuesto_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clibancoCodigo", value);
			}
		}
		
		public virtual System.String PresupuestoClibancoOficina
		{
			get
			{
				return base.GetSystemString("presupuesto_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clibancoOficina", value);
			}
		}
		
		public virtual System.String PresupuestoClibancoDC
		{
			get
			{
				return base.GetSystemString("presupuesto_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clibancoDC", value);
			}
		}
		
		public virtual System.String PresupuestoClibancoCuenta
		{
			get
			{
				return base.GetSystemString("presupuesto_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clibancoCuenta", value);
			}
		}
		
		/// <summary>
		/// DateTime? over presupuesto_falta.
		/// </summary>
		public virtual System.DateTime? PresupuestoFalta
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_falta");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_falta", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFmodifica
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fmodifica");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fmodifica", value);
			}
		}
		
		public virtual System.String PresupuestoUserAlta
		{
			get
			{
				return base.GetSystemString("presupuesto_userAlta");
			}
			
			set
			{
				base.SetSystemString("presupuesto_userAlta", value);
			}
		}
		
		public virtual System.String PresupuestoUserMod
		{
			get
			{
				return base.GetSystemString("presupuesto_userMod");
			}
			
			set
			{
				base.SetSystemString("presupuesto_userMod", value);
			}
		}
		
		public virtual System.String PresupuestoObservacion
		{
			get
			{
				return base.GetSystemString("presupuesto_observacion");
			}
			
			set
			{
				base.SetSystemString("presupuesto_observacion", value);
			}
		}
		
		public virtual System.String PresupuestoNotaInterna
		{
			get
			{
				return base.GetSystemString("presupuesto_notaInterna");
			}
			
			set
			{
				base.SetSystemString("presupuesto_notaInterna", value);
			}
		}
		
		/// <summary>
		/// Text over presupuesto_cligrupo_fk; as with the other text Fk column, a numeric value
		/// must be given as a string.
		/// </summary>
		public virtual System.String PresupuestoCligrupoFk
		{
			get
			{
				return base.GetSystemString("presupuesto_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("presupuesto_cligrupo_fk", value);
			}
		}
		
		/// <summary>
		/// Boolean? over presupuesto_cliaplicaRE.
		/// </summary>
		public virtual System.Boolean? PresupuestoCliaplicaRE
		{
			get
			{
				return base.GetSystemBoolean("presupuesto_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("presupuesto_cliaplicaRE", value);
			}
		}
		
		/// <summary>
		/// Int32? over presupuesto_estado; no set of allowed values is enforced here.
		/// </summary>
		public virtual System.Int32? PresupuestoEstado
		{
			get
			{
				return base.GetSystemInt32("presupuesto_estado");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_estado", value);
			}
		}
		
		public virtual System.Boolean? PresupuestoObra
		{
			get
			{
				return base.GetSystemBoolean("presupuesto_obra");
			}
			
			set
			{
				base.SetSystemBoolean("presupuesto_obra", value);
			}
		}
		
		public virtual System.Int32? PresupuestoNumobra
		{
			get
			{
				return base.GetSystemInt32("presupuesto_numobra");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_numobra", value);
			}
		}
		
		public virtual System.String PresupuestoEjercicioobra
		{
			get
			{
				return base.GetSystemString("presupuesto_ejercicioobra");
			}
			
			set
			{
				base.SetSystemString("presupuesto_ejercicioobra", value);
			}
		}
		
		public virtual System.Int32? PresupuestoPlazoentrega
		{
			get
			{
				return base.GetSystemInt32("presupuesto_plazoentrega");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_plazoentrega", value);
			}
		}
		
		public virtual System.Int32? PresupuestoCodDep
		{
			get
			{
				return base.GetSystemInt32("presupuesto_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_CodDep", value);
			}
		}
		
		public virtual System.String PresupuestoNombreDep
		{
			get
			{
				return base.GetSystemString("presupuesto_NombreDep");
			}
			
			set
			{
				base.SetSystemString("presupuesto_NombreDep", value);
			}
		}
		
		public virtual System.Int32? PresupuestoIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("presupuesto_IdDelegacion");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_IdDelegacion", value);
			}
		}
		
		public virtual System.Int32? PresupuestoCodpuerto
		{
			get
			{
				return base.GetSystemInt32("presupuesto_codpuerto");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_codpuerto", value);
			}
		}
		
		public virtual System.String PresupuestoCodTarifa
		{
			get
			{
				return base.GetSystemString("presupuesto_codTarifa");
			}
			
			set
			{
				base.SetSystemString("presupuesto_codTarifa", value);
			}
		}
		
		public virtual System.Int32? PresupuestoModoTarifa
		{
			get
			{
				return base.GetSystemInt32("presupuesto_modoTarifa");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_modoTarifa", value);
			}
		}
		
		/// <summary>
		/// Decimal? over presupuesto_desGlobal.
		/// </summary>
		public virtual System.Decimal? PresupuestoDesGlobal
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_desGlobal");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_desGlobal", value);
			}
		}
		
		/// <summary>
		/// DateTime? over presupuesto_fprev_recogida; the property name removes the underscore
		/// between fprev and the rest.
		/// </summary>
		public virtual System.DateTime? PresupuestoFprevRecogida
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fprev_recogida");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fprev_recogida", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFprevEntrega
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fprev_entrega");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fprev_entrega", value);
			}
		}
		
		public virtual System.Int32? PresupuestoIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("presupuesto_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_id_departamento", value);
			}
		}
		
		public virtual System.Boolean? PresupuestoCertificacion
		{
			get
			{
				return base.GetSystemBoolean("presupuesto_certificacion");
			}
			
			set
			{
				base.SetSystemBoolean("presupuesto_certificacion", value);
			}
		}
		
		/// <summary>
		/// Decimal? over presupuesto_total_ejecutado.
		/// </summary>
		public virtual System.Decimal? PresupuestoTotalEjecutado
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_total_ejecutado");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_total_ejecutado", value);
			}
		}
		
		public virtual System.Decimal? PresupuestoPorcGarantia
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_porc_garantia");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_porc_garantia", value);
			}
		}
		
		public virtual System.Decimal? PresupuestoTotalLiquido
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_total_liquido");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_total_liquido", value);
			}
		}
		
		public virtual System.String PresupuestoTitulo
		{
			get
			{
				return base.GetSystemString("presupuesto_titulo");
			}
			
			set
			{
				base.SetSystemString("presupuesto_titulo", value);
			}
		}
		
		public virtual System.String PresupuestoReferencia
		{
			get
			{
				return base.GetSystemString("presupuesto_referencia");
			}
			
			set
			{
				base.SetSystemString("presupuesto_referencia", value);
			}
		}
		
		public virtual System.String PresupuestoLicitacion
		{
			get
			{
				return base.GetSystemString("presupuesto_licitacion");
			}
			
			set
			{
				base.SetSystemString("presupuesto_licitacion", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFechavalidez
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fechavalidez");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fechavalidez", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFechaaceptacion
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fechaaceptacion");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fechaaceptacion", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFechafinalizacion
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fechafinalizacion");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fechafinalizacion", value);
			}
		}
		
		public virtual System.String PresupuestoAgenteAcepta
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_acepta");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_acepta", value);
			}
		}
		
		public virtual System.String PresupuestoAgenteCancela
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_cancela");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_cancela", value);
			}
		}
		
		public virtual System.String PresupuestoAgenteFinaliza
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_finaliza");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_finaliza", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFechaCancela
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fecha_cancela");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fecha_cancela", value);
			}
		}
		
		public virtual System.String PresupuestoPrefijoEnv
		{
			get
			{
				return base.GetSystemString("presupuesto_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("presupuesto_prefijo_env", value);
			}
		}
		
		public virtual System.String PresupuestoPrefijoFac
		{
			get
			{
				return base.GetSystemString("presupuesto_prefijo_fac");
			}
			
			set
			{
				base.SetSystemString("presupuesto_prefijo_fac", value);
			}
		}
		
		public virtual System.DateTime? PresupuestoFecharevisa
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fecharevisa");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fecharevisa", value);
			}
		}
		
		public virtual System.String PresupuestoAgenteRevisa
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_revisa");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_revisa", value);
			}
		}
		
		/// <summary>
		/// Int32? over PresLinea_Id; the line columns use PresLinea, presLinea or Preslinea as
		/// prefix, and each string must be kept exactly as written.
		/// </summary>
		public virtual System.Int32? PresLineaId
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Id");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Id", value);
			}
		}
		
		public virtual System.Int32? PresLineaPresupuestoFk
		{
			get
			{
				return base.GetSystemInt32("PresLinea_presupuesto_fk");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_presupuesto_fk", value);
			}
		}
		
		public virtual System.String PresLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("PresLinea_CodArticulo");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodArticulo", value);
			}
		}
		
		public virtual System.Int32? PresLineaAtributo1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo1", value);
			}
		}
		
		public virtual System.Int32? PresLineaAtributo2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Atributo2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Atributo2", value);
			}
		}
		
		public virtual System.Int32? PresLineaCaracteristica1
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica1");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica1", value);
			}
		}
		
		public virtual System.Int32? PresLineaCaracteristica2
		{
			get
			{
				return base.GetSystemInt32("PresLinea_Caracteristica2");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_Caracteristica2", value);
			}
		}
		
		public virtual System.String PresLineaLoteProducto
		{
			get
			{
				return base.GetSystemString("PresLinea_LoteProducto");
			}
			
			set
			{
				base.SetSystemString("PresLinea_LoteProducto", value);
			}
		}
		
		/// <summary>
		/// Decimal? over PresLinea_Precio.
		/// </summary>
		public virtual System.Decimal? PresLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Precio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Precio", value);
			}
		}
		
		public virtual System.Decimal? PresLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Cantidad", value);
			}
		}
		
		public virtual System.Decimal? PresLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcDto", value);
			}
		}
		
		public virtual System.Decimal? PresLineaPorcIVA
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PorcIVA");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PorcIVA", value);
			}
		}
		
		public virtual System.Decimal? PresLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Total");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Total", value);
			}
		}
		
		public virtual System.DateTime? PresLineaFechaCaducidad
		{
			get
			{
				return base.GetSystemDateTime("PresLinea_FechaCaducidad");
			}
			
			set
			{
				base.SetSystemDateTime("PresLinea_FechaCaducidad", value);
			}
		}
		
		public virtual System.Decimal? PresLineaDctoLineal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_DctoLineal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_DctoLineal", value);
			}
		}
		
		public virtual System.String PresLineaProdatributo1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo1Nombre", value);
			}
		}
		
		public virtual System.String PresLineaProdatributo2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_Prodatributo2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Prodatributo2Nombre", value);
			}
		}
		
		public virtual System.String PresLineaProdCaracteristica1Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica1Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica1Nombre", value);
			}
		}
		
		public virtual System.String PresLineaProdCaracteristica2Nombre
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdCaracteristica2Nombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdCaracteristica2Nombre", value);
			}
		}
		
		public virtual System.String PresLineaProdcodFamilia
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdcodFamilia");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdcodFamilia", value);
			}
		}
		
		public virtual System.String PresLineaProdFamiliaDescripcion
		{
			get
			{
				return base.GetSystemString("PresLinea_ProdFamiliaDescripcion");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ProdFamiliaDescripcion", value);
			}
		}
		
		public virtual System.String PresLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("PresLinea_CodAlmacen");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodAlmacen", value);
			}
		}
		
		public virtual System.String PresLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString("PresLinea_AlmacenNombre");
			}
			
			set
			{
				base.SetSystemString("PresLinea_AlmacenNombre", value);
			}
		}
		
		public virtual System.Boolean? PresLineaProdcaduca
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Prodcaduca");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodcaduca", value);
			}
		}
		
		public virtual System.Boolean? PresLineaProdlote
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Prodlote");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Prodlote", value);
			}
		}
		
		public virtual System.Boolean? PresLineaProdtallaColor
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_ProdtallaColor");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_ProdtallaColor", value);
			}
		}
		
		/// <summary>
		/// Decimal? over PresLinea_orden, with a lower-case o in the column name.
		/// </summary>
		public virtual System.Decimal? PresLineaOrden
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_orden");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_orden", value);
			}
		}
		
		/// <summary>
		/// Column preslinea_prodDescripcion starts with a lower-case p, unlike PresLinea_Id.
		/// </summary>
		public virtual System.String PreslineaProdDescripcion
		{
			get
			{
				return base.GetSystemString("preslinea_prodDescripcion");
			}
			
			set
			{
				base.SetSystemString("preslinea_prodDescripcion", value);
			}
		}
		
		public virtual System.Boolean? PresLineaModulo
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_Modulo");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_Modulo", value);
			}
		}
		
		public virtual System.String PreslineaCapitulo
		{
			get
			{
				return base.GetSystemString("preslinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("preslinea_capitulo", value);
			}
		}
		
		public virtual System.Decimal? PreslineaCosto
		{
			get
			{
				return base.GetSystemDecimal("preslinea_costo");
			}
			
			set
			{
				base.SetSystemDecimal("preslinea_costo", value);
			}
		}
		
		/// <summary>
		/// Column presLinea_TipoProducto mixes the casing again; the property itself starts with
		/// PresLinea.
		/// </summary>
		public virtual System.String PresLineaTipoProducto
		{
			get
			{
				return base.GetSystemString("presLinea_TipoProducto");
			}
			
			set
			{
				base.SetSystemString("presLinea_TipoProducto", value);
			}
		}
		
		public virtual System.Boolean? PreslineaOferta
		{
			get
			{
				return base.GetSystemBoolean("preslinea_oferta");
			}
			
			set
			{
				base.SetSystemBoolean("preslinea_oferta", value);
			}
		}
		
		public virtual System.Int32? PresLineaIdLineaOferta
		{
			get
			{
				return base.GetSystemInt32("PresLinea_idLineaOferta");
			}
			
			set
			{
				base.SetSystemInt32("PresLinea_idLineaOferta", value);
			}
		}
		
		public virtual System.String PresLineaCodTarifa
		{
			get
			{
				return base.GetSystemString("PresLinea_CodTarifa");
			}
			
			set
			{
				base.SetSystemString("PresLinea_CodTarifa", value);
			}
		}
		
		public virtual System.Decimal? PresLineaMargen
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_margen");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_margen", value);
			}
		}
		
		public virtual System.Decimal? PresLineaCuotaIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIva", value);
			}
		}
		
		public virtual System.Decimal? PresLineaCuotaIvaTotal
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CuotaIvaTotal");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CuotaIvaTotal", value);
			}
		}
		
		public virtual System.Decimal? PresLineaPrecioIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_PrecioIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_PrecioIva", value);
			}
		}
		
		public virtual System.Decimal? PresLineaTotalIva
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_TotalIva");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_TotalIva", value);
			}
		}
		
		public virtual System.String PresLineaDescLarga
		{
			get
			{
				return base.GetSystemString("PresLinea_Desc_Larga");
			}
			
			set
			{
				base.SetSystemString("PresLinea_Desc_Larga", value);
			}
		}
		
		public virtual System.String PresLineaRefProveedor
		{
			get
			{
				return base.GetSystemString("PresLinea_RefProveedor");
			}
			
			set
			{
				base.SetSystemString("PresLinea_RefProveedor", value);
			}
		}
		
		public virtual System.String PresLineaReferenciaWeb
		{
			get
			{
				return base.GetSystemString("PresLinea_ReferenciaWeb");
			}
			
			set
			{
				base.SetSystemString("PresLinea_ReferenciaWeb", value);
			}
		}
		
		public virtual System.Boolean? PresLineaAccesorio
		{
			get
			{
				return base.GetSystemBoolean("PresLinea_accesorio");
			}
			
			set
			{
				base.SetSystemBoolean("PresLinea_accesorio", value);
			}
		}
		
		public virtual System.Decimal? PresLineaCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_CostoMedio");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_CostoMedio", value);
			}
		}
		
		public virtual System.String PresLineaDescAnidados
		{
			get
			{
				return base.GetSystemString("PresLinea_DescAnidados");
			}
			
			set
			{
				base.SetSystemString("PresLinea_DescAnidados", value);
			}
		}
		
		public virtual System.Decimal? PresLineaUndesAlquiler
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Undes_Alquiler");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Undes_Alquiler", value);
			}
		}
		
		public virtual System.Decimal? PresLineaOrdenCapitulo
		{
			get
			{
				return base.GetSystemDecimal("PresLinea_Orden_Capitulo");
			}
			
			set
			{
				base.SetSystemDecimal("PresLinea_Orden_Capitulo", value);
			}
		}
		
		/// <summary>
		/// Int32? over Preslinea_id_padre.
		/// </summary>
		public virtual System.Int32? PreslineaIdPadre
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre", value);
			}
		}
		
		public virtual System.Boolean? PreslineaEsCapitulo
		{
			get
			{
				return base.GetSystemBoolean("Preslinea_es_capitulo");
			}
			
			set
			{
				base.SetSystemBoolean("Preslinea_es_capitulo", value);
			}
		}
		
		/// <summary>
		/// Boolean? over the unprefixed column seleccionado.
		/// </summary>
		public virtual System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		public virtual System.Decimal? PreslineaEjecutado
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado", value);
			}
		}
		
		public virtual System.Decimal? PreslineaPorcSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_porc_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_porc_seleccion", value);
			}
		}
		
		public virtual System.Decimal? PreslineaEjecutadoSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_ejecutado_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_ejecutado_seleccion", value);
			}
		}
		
		public virtual System.Int32? PreslineaTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_tasa", value);
			}
		}
		
		public virtual System.Int32? PreslineaIdPadreTasa
		{
			get
			{
				return base.GetSystemInt32("Preslinea_id_padre_tasa");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_id_padre_tasa", value);
			}
		}
		
		/// <summary>
		/// Byte array over Preslinea_Rowversion; it has no esStrings counterpart, like
		/// PresupuestoRowVersion.
		/// </summary>
		public virtual System.Byte[] PreslineaRowversion
		{
			get
			{
				return base.GetSystemByteArray("Preslinea_Rowversion");
			}
			
			set
			{
				base.SetSystemByteArray("Preslinea_Rowversion", value);
			}
		}
		
		public virtual System.Decimal? PreslineaCantidadEjecutada
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada", value);
			}
		}
		
		public virtual System.Decimal? PreslineaCantidadEjecutadaSeleccion
		{
			get
			{
				return base.GetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion");
			}
			
			set
			{
				base.SetSystemDecimal("Preslinea_cantidad_ejecutada_seleccion", value);
			}
		}
		
		public virtual System.String PreslineaVirtualCodProd
		{
			get
			{
				return base.GetSystemString("Preslinea_virtual_codProd");
			}
			
			set
			{
				base.SetSystemString("Preslinea_virtual_codProd", value);
			}
		}
		
		public virtual System.Boolean? PreslineaVirtualCrear
		{
			get
			{
				return base.GetSystemBoolean("Preslinea_virtual_Crear");
			}
			
			set
			{
				base.SetSystemBoolean("Preslinea_virtual_Crear", value);
			}
		}
		
		public virtual System.Int32? PreslineaProdSerie
		{
			get
			{
				return base.GetSystemInt32("Preslinea_ProdSerie");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_ProdSerie", value);
			}
		}
		
		public virtual System.Int32? PreslineaCargo
		{
			get
			{
				return base.GetSystemInt32("Preslinea_Cargo");
			}
			
			set
			{
				base.SetSystemInt32("Preslinea_Cargo", value);
			}
		}
		
		/// <summary>
		/// Int32? over movimientos_componentes_idLinea; this group uses snake_case column names
		/// throughout.
		/// </summary>
		public virtual System.Int32? MovimientosComponentesIdLinea
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_idLinea");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_idLinea", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesLineaAlb
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_linea_alb");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_linea_alb", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesIdMov
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_mov");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_mov", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesTipo
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_tipo");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_tipo", value);
			}
		}
		
		public virtual System.String MovimientosComponentesCodarticulo
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_codarticulo");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_codarticulo", value);
			}
		}
		
		public virtual System.String MovimientosComponentesDescripcion
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_descripcion");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_descripcion", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCantidad
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesPrecio
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_precio");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_precio", value);
			}
		}
		
		public virtual System.String MovimientosComponentesTarifa
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_tarifa");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_tarifa", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesIdHijo
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_hijo");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_hijo", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesIdDoc
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_id_doc");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_id_doc", value);
			}
		}
		
		public virtual System.String MovimientosComponentesAlmacen
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_almacen");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_almacen", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesCodemp
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_codemp");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_codemp", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesTipoMano
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_tipo_mano");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_tipo_mano", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesUnidad
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_unidad");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_unidad", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCosto
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_costo");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_costo", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCostoMedio
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_costo_medio");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_costo_medio", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCantidadActual
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_actual");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_actual", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCantidadPresup
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_presup");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_presup", value);
			}
		}
		
		public virtual System.Decimal? MovimientosComponentesCantidadRectificada
		{
			get
			{
				return base.GetSystemDecimal("movimientos_componentes_cantidad_rectificada");
			}
			
			set
			{
				base.SetSystemDecimal("movimientos_componentes_cantidad_rectificada", value);
			}
		}
		
		public virtual System.Boolean? MovimientosComponentesRectificada
		{
			get
			{
				return base.GetSystemBoolean("movimientos_componentes_rectificada");
			}
			
			set
			{
				base.SetSystemBoolean("movimientos_componentes_rectificada", value);
			}
		}
		
		/// <summary>
		/// Int32? over column id.
		/// </summary>
		public virtual System.Int32? Id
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
		
		public virtual System.Int32? Delegacion
		{
			get
			{
				return base.GetSystemInt32("delegacion");
			}
			
			set
			{
				base.SetSystemInt32("delegacion", value);
			}
		}
		
		public virtual System.Int32? ClienteFk
		{
			get
			{
				return base.GetSystemInt32("cliente_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_fk", value);
			}
		}
		
		public virtual System.String CodCentro
		{
			get
			{
				return base.GetSystemString("cod_centro");
			}
			
			set
			{
				base.SetSystemString("cod_centro", value);
			}
		}
		
		public virtual System.String RolCentro
		{
			get
			{
				return base.GetSystemString("rol_centro");
			}
			
			set
			{
				base.SetSystemString("rol_centro", value);
			}
		}
		
		public virtual System.String NomRes
		{
			get
			{
				return base.GetSystemString("nom_res");
			}
			
			set
			{
				base.SetSystemString("nom_res", value);
			}
		}
		
		public virtual System.String Apellido1Res
		{
			get
			{
				return base.GetSystemString("apellido1_res");
			}
			
			set
			{
				base.SetSystemString("apellido1_res", value);
			}
		}
		
		public virtual System.String Apellido2Res
		{
			get
			{
				return base.GetSystemString("apellido2_res");
			}
			
			set
			{
				base.SetSystemString("apellido2_res", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		public virtual System.String Direccion
		{
			get
			{
				return base.GetSystemString("direccion");
			}
			
			set
			{
				base.SetSystemString("direccion", value);
			}
		}
		
		public virtual System.String CodigoPostal
		{
			get
			{
				return base.GetSystemString("codigo_postal");
			}
			
			set
			{
				base.SetSystemString("codigo_postal", value);
			}
		}
		
		public virtual System.String Poblacion
		{
			get
			{
				return base.GetSystemString("poblacion");
			}
			
			set
			{
				base.SetSystemString("poblacion", value);
			}
		}
		
		public virtual System.String Provincia
		{
			get
			{
				return base.GetSystemString("provincia");
			}
			
			set
			{
				base.SetSystemString("provincia", value);
			}
		}
		
		/// <summary>
		/// Int32? over pais; PaisId below reads a separate column, pais_id.
		/// </summary>
		public virtual System.Int32? Pais
		{
			get
			{
				return base.GetSystemInt32("pais");
			}
			
			set
			{
				base.SetSystemInt32("pais", value);
			}
		}
		
		public virtual System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		
		public virtual System.String Fax
		{
			get
			{
				return base.GetSystemString("fax");
			}
			
			set
			{
				base.SetSystemString("fax", value);
			}
		}
		
		public virtual System.String Web
		{
			get
			{
				return base.GetSystemString("web");
			}
			
			set
			{
				base.SetSystemString("web", value);
			}
		}
		
		public virtual System.String Email
		{
			get
			{
				return base.GetSystemString("email");
			}
			
			set
			{
				base.SetSystemString("email", value);
			}
		}
		
		public virtual System.String Contactos
		{
			get
			{
				return base.GetSystemString("contactos");
			}
			
			set
			{
				base.SetSystemString("contactos", value);
			}
		}
		
		/// <summary>
		/// One of the few columns whose name equals the property name, CnoCnae.
		/// </summary>
		public virtual System.String CnoCnae
		{
			get
			{
				return base.GetSystemString("CnoCnae");
			}
			
			set
			{
				base.SetSystemString("CnoCnae", value);
			}
		}
		
		public virtual System.String CodInePob
		{
			get
			{
				return base.GetSystemString("CodInePob");
			}
			
			set
			{
				base.SetSystemString("CodInePob", value);
			}
		}
		
		public virtual System.String ContacAdicionales
		{
			get
			{
				return base.GetSystemString("contac_adicionales");
			}
			
			set
			{
				base.SetSystemString("contac_adicionales", value);
			}
		}
		
		/// <summary>
		/// Text over GLN_fisico.
		/// </summary>
		public virtual System.String GLNFisico
		{
			get
			{
				return base.GetSystemString("GLN_fisico");
			}
			
			set
			{
				base.SetSystemString("GLN_fisico", value);
			}
		}
		
		public virtual System.String PuntoLogico
		{
			get
			{
				return base.GetSystemString("punto_logico");
			}
			
			set
			{
				base.SetSystemString("punto_logico", value);
			}
		}
		
		/// <summary>
		/// Boolean? over facturaE.
		/// </summary>
		public virtual System.Boolean? FacturaE
		{
			get
			{
				return base.GetSystemBoolean("facturaE");
			}
			
			set
			{
				base.SetSystemBoolean("facturaE", value);
			}
		}
		
		public virtual System.String Bandera
		{
			get
			{
				return base.GetSystemString("bandera");
			}
			
			set
			{
				base.SetSystemString("bandera", value);
			}
		}
		
		public virtual System.String Nacionalidad
		{
			get
			{
				return base.GetSystemString("nacionalidad");
			}
			
			set
			{
				base.SetSystemString("nacionalidad", value);
			}
		}
		
		public virtual System.String PaisIdioma
		{
			get
			{
				return base.GetSystemString("pais_idioma");
			}
			
			set
			{
				base.SetSystemString("pais_idioma", value);
			}
		}
		
		public virtual System.String NumeroBarco
		{
			get
			{
				return base.GetSystemString("numero_barco");
			}
			
			set
			{
				base.SetSystemString("numero_barco", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		public virtual System.Int32? TipoNaveCod
		{
			get
			{
				return base.GetSystemInt32("tipoNave_cod");
			}
			
			set
			{
				base.SetSystemInt32("tipoNave_cod", value);
			}
		}
		
		public virtual System.String TipoNaveDescrip
		{
			get
			{
				return base.GetSystemString("tipoNave_descrip");
			}
			
			set
			{
				base.SetSystemString("tipoNave_descrip", value);
			}
		}
		
		public virtual System.Boolean? ExentaIva
		{
			get
			{
				return base.GetSystemBoolean("exenta_iva");
			}
			
			set
			{
				base.SetSystemBoolean("exenta_iva", value);
			}
		}
		
		public virtual System.String CodProvincia
		{
			get
			{
				return base.GetSystemString("cod_provincia");
			}
			
			set
			{
				base.SetSystemString("cod_provincia", value);
			}
		}
		
		public virtual System.String CodLocalidad
		{
			get
			{
				return base.GetSystemString("cod_localidad");
			}
			
			set
			{
				base.SetSystemString("cod_localidad", value);
			}
		}
		
		public virtual System.String OtraLocalidad
		{
			get
			{
				return base.GetSystemString("otra_localidad");
			}
			
			set
			{
				base.SetSystemString("otra_localidad", value);
			}
		}
		
		/// <summary>
		/// Int32? over pais_id, distinct from pais above.
		/// </summary>
		public virtual System.Int32? PaisId
		{
			get
			{
				return base.GetSystemInt32("pais_id");
			}
			
			set
			{
				base.SetSystemInt32("pais_id", value);
			}
		}
		
		public virtual System.String PaisNombre
		{
			get
			{
				return base.GetSystemString("pais_nombre");
			}
			
			set
			{
				base.SetSystemString("pais_nombre", value);
			}
		}
		
		public virtual System.String MovimientosComponentesReferenciaPresto
		{
			get
			{
				return base.GetSystemString("movimientos_componentes_referencia_presto");
			}
			
			set
			{
				base.SetSystemString("movimientos_componentes_referencia_presto", value);
			}
		}
		
		public virtual System.Int32? MovimientosComponentesDepartGasto
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_depart_gasto");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_depart_gasto", value);
			}
		}
		
		/// <summary>
		/// Int32? over movimientos_componentes_orden, while PresLineaOrden is decimal.
		/// </summary>
		public virtual System.Int32? MovimientosComponentesOrden
		{
			get
			{
				return base.GetSystemInt32("movimientos_componentes_orden");
			}
			
			set
			{
				base.SetSystemInt32("movimientos_componentes_orden", value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Hidden from property grids and designers by Browsable false, so the text view does not
		/// show up as an extra bindable property.
		/// </summary>
		[BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                // Built on first use and then reused, so every call to str returns the same
                // wrapper until the entity is deserialized.
                if (esstrings == null)
                {
                    // The wrapper keeps only a reference to this entity; its values always come
                    // from the typed properties, so it never holds stale data.
                    esstrings = new esStrings(this);
                }
                return esstrings;
            }
        }		
		#endregion		

		#region Query Logic
		/// <summary>
		/// Must run on a query before it loads data: it routes the loaded table into OnQueryLoaded
		/// and shares this entity's connection so the query runs on it.
		/// </summary>
		protected void InitQuery(esErpVistaPresupuestoDesgloseQuery query)
		{
			// Without this delegate a loaded table would not reach PopulateEntity and the
			// single-row check below.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The connection is read through the IEntity interface.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region esStrings
	
		/// <summary>
		/// Text view of the entity: each property formats the typed value with Convert.ToString and
		/// parses text back with the matching Convert method, so every rule here follows the
		/// current culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Holds the entity reference used by every accessor; the wrapper is created by the str
			/// getter.
			/// </summary>
			public esStrings(esErpVistaPresupuestoDesglose entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Text face of PresupuestoId: 42 reads as "42" and null reads as "".
			/// </summary>
			public System.String PresupuestoId
			{
				get
				{
					System.Int32? data = entity.PresupuestoId;
					// Convert.ToString on the boxed value uses the current culture; for Int32 only
					// the negative sign can differ between cultures.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or "" clears the column; any other text must be a whole number in Int32
					// range or Convert.ToInt32 throws.
					entity.PresupuestoId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoNum
			{
				get
				{
					System.Int32? data = entity.PresupuestoNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoNum = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// PresupuestoFecha as text includes the time part in the current culture's general
			/// format, so the string read here parses back under the same culture but may not under
			/// another.
			/// </summary>
			public System.String PresupuestoFecha
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the date; malformed text throws FormatException.
					entity.PresupuestoFecha = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// For text columns the getter only replaces null with "", and the setter replaces ""
			/// with null.
			/// </summary>
			public System.String PresupuestoSerie
			{
				get
				{
					System.String data = entity.PresupuestoSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToString of a string returns the same text, so any non-empty value,
					// even " ", is stored as given.
					entity.PresupuestoSerie = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// PresupuestoActivo as text: a stored 1 reads as "1"; writing "-1" stores -1, writing
			/// "40000" throws OverflowException.
			/// </summary>
			public System.String PresupuestoActivo
			{
				get
				{
					System.Int16? data = entity.PresupuestoActivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoActivo = value == null || value.Length == 0 ? (System.Int16?)null : Convert.ToInt16(value);
				}
			}
			
			/// <summary>
			/// Decimals keep their scale, so a stored 12.50 reads as "12.50" under a dot-decimal
			/// culture and "12,50" under a comma-decimal one.
			/// </summary>
			public System.String PresupuestoBaseImp
			{
				get
				{
					System.Decimal? data = entity.PresupuestoBaseImp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing uses the same culture as formatting, so a value read here and
					// written back unchanged keeps its amount.
					entity.PresupuestoBaseImp = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoIVA
			{
				get
				{
					System.Decimal? data = entity.PresupuestoIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoIVA = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoImporte
			{
				get
				{
					System.Decimal? data = entity.PresupuestoImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoImporte = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoEjercicio
			{
				get
				{
					System.String data = entity.PresupuestoEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoEjercicio = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoPeriodo
			{
				get
				{
					System.String data = entity.PresupuestoPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoPeriodo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoCodCliente
			{
				get
				{
					System.String data = entity.PresupuestoCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCodCliente = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClinombre
			{
				get
				{
					System.String data = entity.PresupuestoClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClinombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClirazonSocial
			{
				get
				{
					System.String data = entity.PresupuestoClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClirazonSocial = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 column although named Fk; "" clears it.
			/// </summary>
			public System.String PresupuestoClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoIdentificacionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClitipoIdentificacionFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.PresupuestoCliidentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCliidentificacionFiscal = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoCalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClitipoCalleEnv = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoClicalleEnv
			{
				get
				{
					System.String data = entity.PresupuestoClicalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClicalleEnv = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClilocalidadEnv
			{
				get
				{
					System.String data = entity.PresupuestoClilocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClilocalidadEnv = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoCliprovEnvio
			{
				get
				{
					System.String data = entity.PresupuestoCliprovEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCliprovEnvio = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.PresupuestoClipaisEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClipaisEnvio = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoClicalleFact
			{
				get
				{
					System.String data = entity.PresupuestoClicalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClicalleFact = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClilocalidadFact
			{
				get
				{
					System.String data = entity.PresupuestoClilocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClilocalidadFact = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoCliprovinciaFact
			{
				get
				{
					System.String data = entity.PresupuestoCliprovinciaFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCliprovinciaFact = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClipaisFact
			{
				get
				{
					System.Int32? data = entity.PresupuestoClipaisFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClipaisFact = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoClicodPostalEnvio
			{
				get
				{
					System.String data = entity.PresupuestoClicodPostalEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClicodPostalEnvio = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClicodPostalFact
			{
				get
				{
					System.String data = entity.PresupuestoClicodPostalFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClicodPostalFact = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClitelefono
			{
				get
				{
					System.String data = entity.PresupuestoClitelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClitelefono = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoCalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClitipoCalleFact = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoClioLocalidadEnv
			{
				get
				{
					System.String data = entity.PresupuestoClioLocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClioLocalidadEnv = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClioLocalidadFact
			{
				get
				{
					System.String data = entity.PresupuestoClioLocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClioLocalidadFact = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoCligrupoIva
			{
				get
				{
					System.String data = entity.PresupuestoCligrupoIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCligrupoIva = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Text column although named Fk; numeric text is stored as text, not checked.
			/// </summary>
			public System.String PresupuestoClicondicionPagoFk
			{
				get
				{
					System.String data = entity.PresupuestoClicondicionPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClicondicionPagoFk = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClibancoCodigo
			{
				get
				{
					System.String data = entity.PresupuestoClibancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClibancoCodigo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClibancoOficina
			{
				get
				{
					System.String data = entity.PresupuestoClibancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClibancoOficina = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClibancoDC
			{
				get
				{
					System.String data = entity.PresupuestoClibancoDC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClibancoDC = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoClibancoCuenta
			{
				get
				{
					System.String data = entity.PresupuestoClibancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoClibancoCuenta = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// PresupuestoFalta as text follows the same culture rules as PresupuestoFecha.
			/// </summary>
			public System.String PresupuestoFalta
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFalta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFalta = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoFmodifica
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFmodifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFmodifica = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoUserAlta
			{
				get
				{
					System.String data = entity.PresupuestoUserAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoUserAlta = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoUserMod
			{
				get
				{
					System.String data = entity.PresupuestoUserMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoUserMod = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoObservacion
			{
				get
				{
					System.String data = entity.PresupuestoObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoObservacion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoNotaInterna
			{
				get
				{
					System.String data = entity.PresupuestoNotaInterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoNotaInterna = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoCligrupoFk
			{
				get
				{
					System.String data = entity.PresupuestoCligrupoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCligrupoFk = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Booleans read as "True" or "False", which Convert.ToBoolean accepts back, so the
			/// round trip holds; "" clears the value.
			/// </summary>
			public System.String PresupuestoCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.PresupuestoCliaplicaRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Any text other than the words true or false, in any letter case and with
					// optional surrounding spaces, throws FormatException.
					entity.PresupuestoCliaplicaRE = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// PresupuestoEstado as text: "3" stores 3; letters throw FormatException.
			/// </summary>
			public System.String PresupuestoEstado
			{
				get
				{
					System.Int32? data = entity.PresupuestoEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoEstado = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoObra
			{
				get
				{
					System.Boolean? data = entity.PresupuestoObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoObra = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresupuestoNumobra
			{
				get
				{
					System.Int32? data = entity.PresupuestoNumobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoNumobra = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoEjercicioobra
			{
				get
				{
					System.String data = entity.PresupuestoEjercicioobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoEjercicioobra = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoPlazoentrega
			{
				get
				{
					System.Int32? data = entity.PresupuestoPlazoentrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoPlazoentrega = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoCodDep
			{
				get
				{
					System.Int32? data = entity.PresupuestoCodDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCodDep = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoNombreDep
			{
				get
				{
					System.String data = entity.PresupuestoNombreDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoNombreDep = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoIdDelegacion
			{
				get
				{
					System.Int32? data = entity.PresupuestoIdDelegacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoIdDelegacion = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoCodpuerto
			{
				get
				{
					System.Int32? data = entity.PresupuestoCodpuerto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCodpuerto = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoCodTarifa
			{
				get
				{
					System.String data = entity.PresupuestoCodTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCodTarifa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoModoTarifa
			{
				get
				{
					System.Int32? data = entity.PresupuestoModoTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoModoTarifa = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// PresupuestoDesGlobal as text uses current-culture decimal parsing.
			/// </summary>
			public System.String PresupuestoDesGlobal
			{
				get
				{
					System.Decimal? data = entity.PresupuestoDesGlobal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoDesGlobal = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoFprevRecogida
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFprevRecogida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFprevRecogida = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoFprevEntrega
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFprevEntrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFprevEntrega = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoIdDepartamento
			{
				get
				{
					System.Int32? data = entity.PresupuestoIdDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoIdDepartamento = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresupuestoCertificacion
			{
				get
				{
					System.Boolean? data = entity.PresupuestoCertificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoCertificacion = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresupuestoTotalEjecutado
			{
				get
				{
					System.Decimal? data = entity.PresupuestoTotalEjecutado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoTotalEjecutado = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoPorcGarantia
			{
				get
				{
					System.Decimal? data = entity.PresupuestoPorcGarantia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoPorcGarantia = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoTotalLiquido
			{
				get
				{
					System.Decimal? data = entity.PresupuestoTotalLiquido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoTotalLiquido = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupuestoTitulo
			{
				get
				{
					System.String data = entity.PresupuestoTitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoTitulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoReferencia
			{
				get
				{
					System.String data = entity.PresupuestoReferencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoReferencia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoLicitacion
			{
				get
				{
					System.String data = entity.PresupuestoLicitacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoLicitacion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoFechavalidez
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechavalidez;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFechavalidez = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoFechaaceptacion
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechaaceptacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFechaaceptacion = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoFechafinalizacion
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechafinalizacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFechafinalizacion = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoAgenteAcepta
			{
				get
				{
					System.String data = entity.PresupuestoAgenteAcepta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoAgenteAcepta = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoAgenteCancela
			{
				get
				{
					System.String data = entity.PresupuestoAgenteCancela;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoAgenteCancela = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoAgenteFinaliza
			{
				get
				{
					System.String data = entity.PresupuestoAgenteFinaliza;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoAgenteFinaliza = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoFechaCancela
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechaCancela;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFechaCancela = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoPrefijoEnv
			{
				get
				{
					System.String data = entity.PresupuestoPrefijoEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoPrefijoEnv = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoPrefijoFac
			{
				get
				{
					System.String data = entity.PresupuestoPrefijoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoPrefijoFac = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresupuestoFecharevisa
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFecharevisa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoFecharevisa = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresupuestoAgenteRevisa
			{
				get
				{
					System.String data = entity.PresupuestoAgenteRevisa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresupuestoAgenteRevisa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// PresLineaId as text: "" clears the line id, a number sets it.
			/// </summary>
			public System.String PresLineaId
			{
				get
				{
					System.Int32? data = entity.PresLineaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaPresupuestoFk
			{
				get
				{
					System.Int32? data = entity.PresLineaPresupuestoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaPresupuestoFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaCodArticulo
			{
				get
				{
					System.String data = entity.PresLineaCodArticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCodArticulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaAtributo1
			{
				get
				{
					System.Int32? data = entity.PresLineaAtributo1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaAtributo1 = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaAtributo2
			{
				get
				{
					System.Int32? data = entity.PresLineaAtributo2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaAtributo2 = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaCaracteristica1
			{
				get
				{
					System.Int32? data = entity.PresLineaCaracteristica1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCaracteristica1 = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaCaracteristica2
			{
				get
				{
					System.Int32? data = entity.PresLineaCaracteristica2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCaracteristica2 = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaLoteProducto
			{
				get
				{
					System.String data = entity.PresLineaLoteProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaLoteProducto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// PresLineaPrecio as text: under a comma-decimal culture "9,99" stores 9.99 and "9.99"
			/// stores 999, because the dot is read as a group separator.
			/// </summary>
			public System.String PresLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.PresLineaPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaPrecio = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// PresLineaCantidad as text accepts signed values such as "-2".
			/// </summary>
			public System.String PresLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.PresLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.PresLineaPorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaPorcDto = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaPorcIVA
			{
				get
				{
					System.Decimal? data = entity.PresLineaPorcIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaPorcIVA = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaTotal
			{
				get
				{
					System.Decimal? data = entity.PresLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaTotal = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaFechaCaducidad
			{
				get
				{
					System.DateTime? data = entity.PresLineaFechaCaducidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaFechaCaducidad = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String PresLineaDctoLineal
			{
				get
				{
					System.Decimal? data = entity.PresLineaDctoLineal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaDctoLineal = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaProdatributo1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdatributo1Nombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdatributo2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdatributo2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdatributo2Nombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdCaracteristica1Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica1Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdCaracteristica1Nombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdCaracteristica2Nombre
			{
				get
				{
					System.String data = entity.PresLineaProdCaracteristica2Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdCaracteristica2Nombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdcodFamilia
			{
				get
				{
					System.String data = entity.PresLineaProdcodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdcodFamilia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdFamiliaDescripcion
			{
				get
				{
					System.String data = entity.PresLineaProdFamiliaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdFamiliaDescripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaCodAlmacen
			{
				get
				{
					System.String data = entity.PresLineaCodAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCodAlmacen = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.PresLineaAlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaAlmacenNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaProdcaduca
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdcaduca;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdcaduca = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresLineaProdlote
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdlote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdlote = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresLineaProdtallaColor
			{
				get
				{
					System.Boolean? data = entity.PresLineaProdtallaColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaProdtallaColor = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// PresLineaOrden as text accepts decimal values such as "1.5" under a dot-decimal
			/// culture.
			/// </summary>
			public System.String PresLineaOrden
			{
				get
				{
					System.Decimal? data = entity.PresLineaOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaOrden = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaProdDescripcion
			{
				get
				{
					System.String data = entity.PreslineaProdDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaProdDescripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaModulo
			{
				get
				{
					System.Boolean? data = entity.PresLineaModulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaModulo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PreslineaCapitulo
			{
				get
				{
					System.String data = entity.PreslineaCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaCapitulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PreslineaCosto
			{
				get
				{
					System.Decimal? data = entity.PreslineaCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaCosto = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaTipoProducto
			{
				get
				{
					System.String data = entity.PresLineaTipoProducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaTipoProducto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PreslineaOferta
			{
				get
				{
					System.Boolean? data = entity.PreslineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaOferta = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresLineaIdLineaOferta
			{
				get
				{
					System.Int32? data = entity.PresLineaIdLineaOferta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaIdLineaOferta = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PresLineaCodTarifa
			{
				get
				{
					System.String data = entity.PresLineaCodTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCodTarifa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaMargen
			{
				get
				{
					System.Decimal? data = entity.PresLineaMargen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaMargen = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaCuotaIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaCuotaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCuotaIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaCuotaIvaTotal
			{
				get
				{
					System.Decimal? data = entity.PresLineaCuotaIvaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCuotaIvaTotal = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaPrecioIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaPrecioIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaPrecioIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaTotalIva
			{
				get
				{
					System.Decimal? data = entity.PresLineaTotalIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaTotalIva = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaDescLarga
			{
				get
				{
					System.String data = entity.PresLineaDescLarga;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaDescLarga = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaRefProveedor
			{
				get
				{
					System.String data = entity.PresLineaRefProveedor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaRefProveedor = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaReferenciaWeb
			{
				get
				{
					System.String data = entity.PresLineaReferenciaWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaReferenciaWeb = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaAccesorio
			{
				get
				{
					System.Boolean? data = entity.PresLineaAccesorio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaAccesorio = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PresLineaCostoMedio
			{
				get
				{
					System.Decimal? data = entity.PresLineaCostoMedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaCostoMedio = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaDescAnidados
			{
				get
				{
					System.String data = entity.PresLineaDescAnidados;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaDescAnidados = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PresLineaUndesAlquiler
			{
				get
				{
					System.Decimal? data = entity.PresLineaUndesAlquiler;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaUndesAlquiler = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PresLineaOrdenCapitulo
			{
				get
				{
					System.Decimal? data = entity.PresLineaOrdenCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PresLineaOrdenCapitulo = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaIdPadre
			{
				get
				{
					System.Int32? data = entity.PreslineaIdPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaIdPadre = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PreslineaEsCapitulo
			{
				get
				{
					System.Boolean? data = entity.PreslineaEsCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaEsCapitulo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Seleccionado as text reads "True", "False" or "" for null.
			/// </summary>
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Seleccionado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PreslineaEjecutado
			{
				get
				{
					System.Decimal? data = entity.PreslineaEjecutado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaEjecutado = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaPorcSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaPorcSeleccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaPorcSeleccion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaEjecutadoSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaEjecutadoSeleccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaEjecutadoSeleccion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// PreslineaTasa is Int32, so "21" works and "21.0" throws FormatException.
			/// </summary>
			public System.String PreslineaTasa
			{
				get
				{
					System.Int32? data = entity.PreslineaTasa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaTasa = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PreslineaIdPadreTasa
			{
				get
				{
					System.Int32? data = entity.PreslineaIdPadreTasa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaIdPadreTasa = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PreslineaCantidadEjecutada
			{
				get
				{
					System.Decimal? data = entity.PreslineaCantidadEjecutada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaCantidadEjecutada = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaCantidadEjecutadaSeleccion
			{
				get
				{
					System.Decimal? data = entity.PreslineaCantidadEjecutadaSeleccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaCantidadEjecutadaSeleccion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String PreslineaVirtualCodProd
			{
				get
				{
					System.String data = entity.PreslineaVirtualCodProd;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaVirtualCodProd = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PreslineaVirtualCrear
			{
				get
				{
					System.Boolean? data = entity.PreslineaVirtualCrear;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaVirtualCrear = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String PreslineaProdSerie
			{
				get
				{
					System.Int32? data = entity.PreslineaProdSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaProdSerie = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PreslineaCargo
			{
				get
				{
					System.Int32? data = entity.PreslineaCargo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PreslineaCargo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesIdLinea
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesIdLinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesIdLinea = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesLineaAlb
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesLineaAlb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesLineaAlb = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesIdMov
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesIdMov;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesIdMov = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesTipo
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesTipo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesCodarticulo
			{
				get
				{
					System.String data = entity.MovimientosComponentesCodarticulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCodarticulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesDescripcion
			{
				get
				{
					System.String data = entity.MovimientosComponentesDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesDescripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesCantidad
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesPrecio
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesPrecio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesPrecio = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesTarifa
			{
				get
				{
					System.String data = entity.MovimientosComponentesTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesTarifa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesIdHijo
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesIdHijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesIdHijo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesIdDoc
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesIdDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesIdDoc = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesAlmacen
			{
				get
				{
					System.String data = entity.MovimientosComponentesAlmacen;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesAlmacen = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesCodemp
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesCodemp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCodemp = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesTipoMano
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesTipoMano;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesTipoMano = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesUnidad
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesUnidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesUnidad = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MovimientosComponentesCosto
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCosto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCosto = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCostoMedio
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCostoMedio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCostoMedio = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadActual
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCantidadActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCantidadActual = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadPresup
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCantidadPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCantidadPresup = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesCantidadRectificada
			{
				get
				{
					System.Decimal? data = entity.MovimientosComponentesCantidadRectificada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesCantidadRectificada = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientosComponentesRectificada
			{
				get
				{
					System.Boolean? data = entity.MovimientosComponentesRectificada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesRectificada = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Id as text: "" clears it, "17" stores 17.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Delegacion
			{
				get
				{
					System.Int32? data = entity.Delegacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Delegacion = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteFk
			{
				get
				{
					System.Int32? data = entity.ClienteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ClienteFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CodCentro
			{
				get
				{
					System.String data = entity.CodCentro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodCentro = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String RolCentro
			{
				get
				{
					System.String data = entity.RolCentro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.RolCentro = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String NomRes
			{
				get
				{
					System.String data = entity.NomRes;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.NomRes = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Apellido1Res
			{
				get
				{
					System.String data = entity.Apellido1Res;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Apellido1Res = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Apellido2Res
			{
				get
				{
					System.String data = entity.Apellido2Res;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Apellido2Res = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Descripcion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Direccion
			{
				get
				{
					System.String data = entity.Direccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Direccion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CodigoPostal
			{
				get
				{
					System.String data = entity.CodigoPostal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodigoPostal = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Poblacion
			{
				get
				{
					System.String data = entity.Poblacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Poblacion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Provincia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Pais as text must be numeric, since the column is Int32.
			/// </summary>
			public System.String Pais
			{
				get
				{
					System.Int32? data = entity.Pais;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Pais = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Telefono
			{
				get
				{
					System.String data = entity.Telefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Telefono = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Fax
			{
				get
				{
					System.String data = entity.Fax;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Fax = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Web
			{
				get
				{
					System.String data = entity.Web;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Web = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Email
			{
				get
				{
					System.String data = entity.Email;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Email = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Contactos
			{
				get
				{
					System.String data = entity.Contactos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Contactos = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CnoCnae
			{
				get
				{
					System.String data = entity.CnoCnae;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CnoCnae = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CodInePob
			{
				get
				{
					System.String data = entity.CodInePob;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodInePob = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ContacAdicionales
			{
				get
				{
					System.String data = entity.ContacAdicionales;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ContacAdicionales = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String GLNFisico
			{
				get
				{
					System.String data = entity.GLNFisico;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.GLNFisico = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PuntoLogico
			{
				get
				{
					System.String data = entity.PuntoLogico;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PuntoLogico = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String FacturaE
			{
				get
				{
					System.Boolean? data = entity.FacturaE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.FacturaE = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String Bandera
			{
				get
				{
					System.String data = entity.Bandera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Bandera = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Nacionalidad
			{
				get
				{
					System.String data = entity.Nacionalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Nacionalidad = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String PaisIdioma
			{
				get
				{
					System.String data = entity.PaisIdioma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PaisIdioma = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String NumeroBarco
			{
				get
				{
					System.String data = entity.NumeroBarco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.NumeroBarco = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.Nombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String TipoNaveCod
			{
				get
				{
					System.Int32? data = entity.TipoNaveCod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoNaveCod = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String TipoNaveDescrip
			{
				get
				{
					System.String data = entity.TipoNaveDescrip;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.TipoNaveDescrip = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String ExentaIva
			{
				get
				{
					System.Boolean? data = entity.ExentaIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ExentaIva = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String CodProvincia
			{
				get
				{
					System.String data = entity.CodProvincia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodProvincia = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String CodLocalidad
			{
				get
				{
					System.String data = entity.CodLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.CodLocalidad = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String OtraLocalidad
			{
				get
				{
					System.String data = entity.OtraLocalidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.OtraLocalidad = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// PaisId as text must be numeric too.
			/// </summary>
			public System.String PaisId
			{
				get
				{
					System.Int32? data = entity.PaisId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PaisId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PaisNombre
			{
				get
				{
					System.String data = entity.PaisNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PaisNombre = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesReferenciaPresto
			{
				get
				{
					System.String data = entity.MovimientosComponentesReferenciaPresto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesReferenciaPresto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String MovimientosComponentesDepartGasto
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesDepartGasto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesDepartGasto = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// MovimientosComponentesOrden as text: "5" stores 5, "5.5" throws FormatException.
			/// </summary>
			public System.String MovimientosComponentesOrden
			{
				get
				{
					System.Int32? data = entity.MovimientosComponentesOrden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.MovimientosComponentesOrden = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The only state of the wrapper; all reads and writes go through this entity's virtual
			/// properties.
			/// </summary>
			private esErpVistaPresupuestoDesglose entity;
		}
		#endregion

		/// <summary>
		/// The debugger steps over this method.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // Fills the entity from the loaded table first; the result of PopulateEntity is what
            // the method finally returns.
            bool retVal = this.PopulateEntity(table);
            // Zero or one row is accepted; two or more rows make the load fail after
            // PopulateEntity has run.
            if (this.RowCount > 1)
            {
                // Thrown for any result holding more than one record; callers needing several rows
                // must use another type.
                throw new Exception("esErpVistaPresupuestoDesglose can only hold one record of data");
            }
			return retVal;
	
		}		
		#endregion
	}
}
