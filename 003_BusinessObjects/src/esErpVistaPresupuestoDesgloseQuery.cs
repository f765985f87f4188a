/*
 * Exposes each column of the result set described by ErpVistaPresupuestoDesgloseMetadata as a
 * typed EntitySpaces query item, so callers can build Where, Select and OrderBy clauses without
 * spelling column names by hand. The class is abstract, so a concrete subclass must be
 * instantiated. Its Meta override ties it to the metadata, which the esDynamicQuery base consults
 * to resolve the source and its columns. Every property getter builds a fresh esQueryItem bound to
 * this query, pairing a ColumnNames constant with an esSystemType tag, and keeps no state of its
 * own. Queries built from these items are only right while the names and type tags stay in step
 * with that metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	/// <summary>
	/// Lets the runtime serialize instances. This class declares no fields, so whatever is
	/// serialized comes from the esDynamicQuery base and what a caller has added to it.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPresupuestoDesgloseQuery : esDynamicQuery
	{
		/// <summary>
		/// Each read delegates to ErpVistaPresupuestoDesgloseMetadata.Meta() rather than caching a
		/// reference. Every ColumnNames constant used below comes from that same metadata class, so
		/// both must describe the same source or the generated query would name columns it lacks.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaPresupuestoDesgloseMetadata.Meta(); }
		}	
	
		/// <summary>
		/// Pattern for every property below: each get allocates a new esQueryItem tied to this
		/// query. Reading q.PresupuestoId twice therefore yields two distinct objects for one
		/// column, so comparing items by reference tells nothing. Comparison operators on the item,
		/// as in q.Where(q.PresupuestoId == 5), produce the conditions the query uses.
		/// </summary>
		public esQueryItem PresupuestoId
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Tagged Int32 like PresupuestoId, so filters should pass whole numbers. A value such as
		/// 12.5 does not fit the declared type.
		/// </summary>
		public esQueryItem PresupuestoNum
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoNum, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// First DateTime item. Range filters compare whole date-time values, so a filter on one
		/// day must cover the time part as well.
		/// </summary>
		public esQueryItem PresupuestoFecha
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFecha, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Tagged String even though other numbering items here are Int32. PreslineaProdSerie
		/// further down is a separate Int32 column.
		/// </summary>
		public esQueryItem PresupuestoSerie
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoSerie, esSystemType.String); }
		} 
		
		/// <summary>
		/// The only Int16 item in the class. A filter such as q.PresupuestoActivo == 1 passes an
		/// int literal, and the tag records that the column is a short, so a change to the column's
		/// type must also change this tag.
		/// </summary>
		public esQueryItem PresupuestoActivo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoActivo, esSystemType.Int16); }
		} 
		
		/// <summary>
		/// First of three consecutive Decimal items. Filter them with decimal values such as
		/// 100.50m, so fractional amounts are not pushed through floating point.
		/// </summary>
		public esQueryItem PresupuestoBaseImp
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoBaseImp, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoIVA
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoIVA, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoImporte
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoImporte, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Tagged String, not a number, so comparisons and sorting are textual. "9" sorts after
		/// "10", so numeric order holds only while every value has the same length.
		/// PresupuestoPeriodo below has the same String tag.
		/// </summary>
		public esQueryItem PresupuestoEjercicio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoPeriodo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoPeriodo, esSystemType.String); }
		} 
		
		/// <summary>
		/// One of two ByteArray items, the other being PreslineaRowversion further down. The two
		/// names differ in the case of "Version", and each must match its ColumnNames constant
		/// exactly.
		/// </summary>
		public esQueryItem PresupuestoRowVersion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoRowVersion, esSystemType.ByteArray); }
		} 
		
		/// <summary>
		/// Tagged String, while ClienteFk near the end of the class is a separate Int32 column.
		/// Pick the item whose type matches the value being filtered.
		/// </summary>
		public esQueryItem PresupuestoCodCliente
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCodCliente, esSystemType.String); }
		} 
		
		/// <summary>
		/// From here to PresupuestoClibancoCuenta the items share the Cli infix after the
		/// Presupuesto prefix. The Env- and Fact-suffixed items form separate column pairs, so a
		/// filter on one member of a pair leaves the other unconstrained.
		/// </summary>
		public esQueryItem PresupuestoClinombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClinombre, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClirazonSocial
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClirazonSocial, esSystemType.String); }
		} 
		
		/// <summary>
		/// Tagged Int32 despite sitting among String address and identity items. A filter on it
		/// needs a numeric value.
		/// </summary>
		public esQueryItem PresupuestoClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClitipoIdentificacionFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Tagged String, so any leading zeros or letters in stored values take part in equality
		/// exactly as written.
		/// </summary>
		public esQueryItem PresupuestoCliidentificacionFiscal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCliidentificacionFiscal, esSystemType.String); }
		} 
		
		/// <summary>
		/// Tagged Int32, while the neighbouring PresupuestoClicalleEnv is String. The two are
		/// filtered with different kinds of value.
		/// </summary>
		public esQueryItem PresupuestoClitipoCalleEnv
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClitipoCalleEnv, esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoClicalleEnv
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClicalleEnv, esSystemType.String); }
		} 
		
		/// <summary>
		/// Text column. A partial match needs Like with a pattern rather than ==, which compares
		/// the whole value.
		/// </summary>
		public esQueryItem PresupuestoClilocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClilocalidadEnv, esSystemType.String); }
		} 
		
		/// <summary>
		/// String, like the locality item above. The matching country item below is Int32 instead.
		/// </summary>
		public esQueryItem PresupuestoCliprovEnvio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCliprovEnvio, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32, unlike the String province and locality items around it. The billing counterpart
		/// PresupuestoClipaisFact has the same tag.
		/// </summary>
		public esQueryItem PresupuestoClipaisEnvio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClipaisEnvio, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Billing counterpart of PresupuestoClicalleEnv. Both are String, but they are different
		/// columns.
		/// </summary>
		public esQueryItem PresupuestoClicalleFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClicalleFact, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClilocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClilocalidadFact, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoCliprovinciaFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCliprovinciaFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32, mirroring PresupuestoClipaisEnvio above.
		/// </summary>
		public esQueryItem PresupuestoClipaisFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClipaisFact, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Postal codes are tagged String, so leading zeros are significant: "0123" and "123" are
		/// different values and will not match each other.
		/// </summary>
		public esQueryItem PresupuestoClicodPostalEnvio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClicodPostalEnvio, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClicodPostalFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClicodPostalFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// Free text. Formatting differences such as spaces are part of the value, so an exact ==
		/// match needs the value written exactly as stored.
		/// </summary>
		public esQueryItem PresupuestoClitelefono
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClitelefono, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32, mirroring PresupuestoClitipoCalleEnv. The street text itself is in
		/// PresupuestoClicalleFact.
		/// </summary>
		public esQueryItem PresupuestoClitipoCalleFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClitipoCalleFact, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Distinct from PresupuestoClilocalidadEnv above: the names differ only by the extra "o"
		/// and the capital L. Choose the property by its exact name, since each maps to its own
		/// constant.
		/// </summary>
		public esQueryItem PresupuestoClioLocalidadEnv
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClioLocalidadEnv, esSystemType.String); }
		} 
		
		/// <summary>
		/// Billing twin of PresupuestoClioLocalidadEnv, and distinct from
		/// PresupuestoClilocalidadFact in the same way.
		/// </summary>
		public esQueryItem PresupuestoClioLocalidadFact
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClioLocalidadFact, esSystemType.String); }
		} 
		
		/// <summary>
		/// String, unlike the Int32 country and street-type items. Filter with text.
		/// </summary>
		public esQueryItem PresupuestoCligrupoIva
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCligrupoIva, esSystemType.String); }
		} 
		
		/// <summary>
		/// Despite the Fk suffix this item is tagged String, unlike
		/// PresupuestoClitipoIdentificacionFk. A filter value must be text, e.g. "30" rather than
		/// 30.
		/// </summary>
		public esQueryItem PresupuestoClicondicionPagoFk
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClicondicionPagoFk, esSystemType.String); }
		} 
		
		/// <summary>
		/// The four bank items are all String, so codes keep any leading zeros, and each part is a
		/// separate column to filter on.
		/// </summary>
		public esQueryItem PresupuestoClibancoCodigo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClibancoCodigo, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoOficina
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClibancoOficina, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoDC
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClibancoDC, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoCuenta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoClibancoCuenta, esSystemType.String); }
		} 
		
		/// <summary>
		/// DateTime, paired with PresupuestoFmodifica below. The matching user items that follow
		/// are String.
		/// </summary>
		public esQueryItem PresupuestoFalta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFalta, esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFmodifica
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFmodifica, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// String, as is PresupuestoUserMod below. Each is compared as text.
		/// </summary>
		public esQueryItem PresupuestoUserAlta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoUserAlta, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoUserMod
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoUserMod, esSystemType.String); }
		} 
		
		/// <summary>
		/// Free-text item. Like with wildcards suits searching it, while == matches only the
		/// complete text.
		/// </summary>
		public esQueryItem PresupuestoObservacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoObservacion, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoNotaInterna
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoNotaInterna, esSystemType.String); }
		} 
		
		/// <summary>
		/// Another String item with an Fk suffix, like PresupuestoClicondicionPagoFk.
		/// </summary>
		public esQueryItem PresupuestoCligrupoFk
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCligrupoFk, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean, to be compared with true or false. If the column allows nulls, rows holding
		/// null match neither == true nor == false, following SQL comparison rules.
		/// </summary>
		public esQueryItem PresupuestoCliaplicaRE
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCliaplicaRE, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Int32. Values are compared as plain numbers; no mapping of codes is done here.
		/// </summary>
		public esQueryItem PresupuestoEstado
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoEstado, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Boolean flag, followed by the Int32 PresupuestoNumobra and the String
		/// PresupuestoEjercicioobra. The three carry different value types even though their names
		/// are related.
		/// </summary>
		public esQueryItem PresupuestoObra
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoObra, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresupuestoNumobra
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoNumobra, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String, like PresupuestoEjercicio, so the same textual ordering caveat applies.
		/// </summary>
		public esQueryItem PresupuestoEjercicioobra
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoEjercicioobra, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32, so only whole numbers can be matched.
		/// </summary>
		public esQueryItem PresupuestoPlazoentrega
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoPlazoentrega, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32 code, paired with the String PresupuestoNombreDep. PresupuestoIdDepartamento
		/// further down is a separate Int32 column.
		/// </summary>
		public esQueryItem PresupuestoCodDep
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCodDep, esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoNombreDep
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoNombreDep, esSystemType.String); }
		} 
		
		/// <summary>
		/// Separate from the unprefixed Delegacion item near the end of the class; both are Int32.
		/// </summary>
		public esQueryItem PresupuestoIdDelegacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoIdDelegacion, esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCodpuerto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCodpuerto, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String, while PresupuestoModoTarifa below is Int32. PresLineaCodTarifa and
		/// MovimientosComponentesTarifa are further String columns with related names.
		/// </summary>
		public esQueryItem PresupuestoCodTarifa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCodTarifa, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoModoTarifa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoModoTarifa, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Decimal, so fractional values such as 2.5m compare exactly.
		/// </summary>
		public esQueryItem PresupuestoDesGlobal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoDesGlobal, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// DateTime, as is PresupuestoFprevEntrega below.
		/// </summary>
		public esQueryItem PresupuestoFprevRecogida
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFprevRecogida, esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFprevEntrega
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFprevEntrega, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Distinct from PresupuestoCodDep above, though both are tagged Int32.
		/// </summary>
		public esQueryItem PresupuestoIdDepartamento
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoIdDepartamento, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Boolean, followed by three Decimal amount and percentage items.
		/// </summary>
		public esQueryItem PresupuestoCertificacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoCertificacion, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresupuestoTotalEjecutado
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoTotalEjecutado, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoPorcGarantia
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoPorcGarantia, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoTotalLiquido
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoTotalLiquido, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Three consecutive String items. Text comparisons here are whole-value unless Like is
		/// used.
		/// </summary>
		public esQueryItem PresupuestoTitulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoTitulo, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoReferencia
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoReferencia, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoLicitacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoLicitacion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Start of a run of DateTime items mixed with String agent items. Each date and each agent
		/// name is its own column.
		/// </summary>
		public esQueryItem PresupuestoFechavalidez
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFechavalidez, esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFechaaceptacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFechaaceptacion, esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFechafinalizacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFechafinalizacion, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// String items interleaved with the DateTime items around them. Filter with text here and
		/// dates there.
		/// </summary>
		public esQueryItem PresupuestoAgenteAcepta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoAgenteAcepta, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoAgenteCancela
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoAgenteCancela, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoAgenteFinaliza
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoAgenteFinaliza, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFechaCancela
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFechaCancela, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// String, paired with PresupuestoPrefijoFac below.
		/// </summary>
		public esQueryItem PresupuestoPrefijoEnv
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoPrefijoEnv, esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoPrefijoFac
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoPrefijoFac, esSystemType.String); }
		} 
		
		/// <summary>
		/// DateTime, followed by the String PresupuestoAgenteRevisa, matching the date-and-agent
		/// pattern above.
		/// </summary>
		public esQueryItem PresupuestoFecharevisa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoFecharevisa, esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoAgenteRevisa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresupuestoAgenteRevisa, esSystemType.String); }
		} 
		
		/// <summary>
		/// The PresLinea and Preslinea items begin here. Their prefixes differ in the case of the
		/// l, and each property must match its ColumnNames constant exactly.
		/// </summary>
		public esQueryItem PresLineaId
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaId, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// A distinct column from PresupuestoId, though both are tagged Int32, so their values are
		/// directly comparable.
		/// </summary>
		public esQueryItem PresLineaPresupuestoFk
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaPresupuestoFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String, like MovimientosComponentesCodarticulo further down. Note the different
		/// capitalisation of the two names.
		/// </summary>
		public esQueryItem PresLineaCodArticulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCodArticulo, esSystemType.String); }
		} 
		
		/// <summary>
		/// Four Int32 items start here: two Atributo and two Caracteristica. Their String ...Nombre
		/// counterparts follow further down.
		/// </summary>
		public esQueryItem PresLineaAtributo1
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaAtributo1, esSystemType.Int32); }
		} 
		
		public esQueryItem PresLineaAtributo2
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaAtributo2, esSystemType.Int32); }
		} 
		
		public esQueryItem PresLineaCaracteristica1
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCaracteristica1, esSystemType.Int32); }
		} 
		
		public esQueryItem PresLineaCaracteristica2
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCaracteristica2, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String item. The Boolean PresLineaProdlote further down is a separate column.
		/// </summary>
		public esQueryItem PresLineaLoteProducto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaLoteProducto, esSystemType.String); }
		} 
		
		/// <summary>
		/// First of five consecutive Decimal items: price, quantity, two percentages and total.
		/// Filter them with decimal values.
		/// </summary>
		public esQueryItem PresLineaPrecio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaPrecio, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaCantidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaPorcDto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaPorcDto, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaPorcIVA
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaPorcIVA, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaTotal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaTotal, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// DateTime. The Boolean PresLineaProdcaduca below is a separate column.
		/// </summary>
		public esQueryItem PresLineaFechaCaducidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaFechaCaducidad, esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// Decimal, separate from the percentage item PresLineaPorcDto above.
		/// </summary>
		public esQueryItem PresLineaDctoLineal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaDctoLineal, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// String companion to the Int32 PresLineaAtributo1. Filtering by name and filtering by
		/// number use different items.
		/// </summary>
		public esQueryItem PresLineaProdatributo1Nombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdatributo1Nombre, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaProdatributo2Nombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdatributo2Nombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// String companions to the Int32 Caracteristica items above.
		/// </summary>
		public esQueryItem PresLineaProdCaracteristica1Nombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdCaracteristica1Nombre, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaProdCaracteristica2Nombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdCaracteristica2Nombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Two String items describing a family: a code and its description.
		/// </summary>
		public esQueryItem PresLineaProdcodFamilia
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdcodFamilia, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaProdFamiliaDescripcion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdFamiliaDescripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// String, paired with PresLineaAlmacenNombre below. MovimientosComponentesAlmacen is
		/// another String column.
		/// </summary>
		public esQueryItem PresLineaCodAlmacen
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCodAlmacen, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaAlmacenNombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaAlmacenNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Three consecutive Boolean items. The same null caveat applies as for other Boolean
		/// items.
		/// </summary>
		public esQueryItem PresLineaProdcaduca
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdcaduca, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresLineaProdlote
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdlote, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresLineaProdtallaColor
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaProdtallaColor, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Tagged Decimal, so ordering by it is numeric: 2.5 sorts between 2 and 3, unlike the
		/// String items above.
		/// </summary>
		public esQueryItem PresLineaOrden
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaOrden, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// The lower-case "Preslinea" spelling starts here. It alternates with "PresLinea" for the
		/// rest of the line items.
		/// </summary>
		public esQueryItem PreslineaProdDescripcion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaProdDescripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean flag among String and Decimal line items.
		/// </summary>
		public esQueryItem PresLineaModulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaModulo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// String, while PreslineaEsCapitulo further down is Boolean and PresLineaOrdenCapitulo is
		/// Decimal. They are three different columns.
		/// </summary>
		public esQueryItem PreslineaCapitulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaCapitulo, esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal. PresLineaCostoMedio and MovimientosComponentesCosto are separate Decimal
		/// columns with related names.
		/// </summary>
		public esQueryItem PreslineaCosto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaCosto, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaTipoProducto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaTipoProducto, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean, followed by the Int32 PresLineaIdLineaOferta.
		/// </summary>
		public esQueryItem PreslineaOferta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaOferta, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresLineaIdLineaOferta
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaIdLineaOferta, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Distinct from PresupuestoCodTarifa; both are String.
		/// </summary>
		public esQueryItem PresLineaCodTarifa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCodTarifa, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaMargen
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaMargen, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Four Decimal items on tax amounts follow: per unit, total, price and line total. Each is
		/// its own column.
		/// </summary>
		public esQueryItem PresLineaCuotaIva
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCuotaIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaCuotaIvaTotal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCuotaIvaTotal, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaPrecioIva
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaPrecioIva, esSystemType.Decimal); }
		} 
		
		public esQueryItem PresLineaTotalIva
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaTotalIva, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Three String items. Long text is best searched with Like.
		/// </summary>
		public esQueryItem PresLineaDescLarga
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaDescLarga, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaRefProveedor
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaRefProveedor, esSystemType.String); }
		} 
		
		public esQueryItem PresLineaReferenciaWeb
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaReferenciaWeb, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean flag, followed by the Decimal PresLineaCostoMedio.
		/// </summary>
		public esQueryItem PresLineaAccesorio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaAccesorio, esSystemType.Boolean); }
		} 
		
		public esQueryItem PresLineaCostoMedio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaCostoMedio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// String item.
		/// </summary>
		public esQueryItem PresLineaDescAnidados
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaDescAnidados, esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal, so fractional quantities compare exactly.
		/// </summary>
		public esQueryItem PresLineaUndesAlquiler
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaUndesAlquiler, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Decimal like PresLineaOrden, so ordering by it is numeric.
		/// </summary>
		public esQueryItem PresLineaOrdenCapitulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PresLineaOrdenCapitulo, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Int32 like PresLineaId, so its values can be compared directly with line ids.
		/// </summary>
		public esQueryItem PreslineaIdPadre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaIdPadre, esSystemType.Int32); }
		} 
		
		public esQueryItem PreslineaEsCapitulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaEsCapitulo, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Carries no table prefix although it sits among the Preslinea items. The property name
		/// must match its ColumnNames constant as written.
		/// </summary>
		public esQueryItem Seleccionado
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Seleccionado, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Three Decimal items follow. Percentages and amounts compare as exact decimals.
		/// </summary>
		public esQueryItem PreslineaEjecutado
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaEjecutado, esSystemType.Decimal); }
		} 
		
		public esQueryItem PreslineaPorcSeleccion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaPorcSeleccion, esSystemType.Decimal); }
		} 
		
		public esQueryItem PreslineaEjecutadoSeleccion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaEjecutadoSeleccion, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Int32, followed by the Int32 PreslineaIdPadreTasa. The latter is separate from
		/// PreslineaIdPadre.
		/// </summary>
		public esQueryItem PreslineaTasa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaTasa, esSystemType.Int32); }
		} 
		
		public esQueryItem PreslineaIdPadreTasa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaIdPadreTasa, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The second ByteArray item. It is spelled "Rowversion", unlike PresupuestoRowVersion.
		/// </summary>
		public esQueryItem PreslineaRowversion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaRowversion, esSystemType.ByteArray); }
		} 
		
		/// <summary>
		/// Two Decimal quantity items follow.
		/// </summary>
		public esQueryItem PreslineaCantidadEjecutada
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaCantidadEjecutada, esSystemType.Decimal); }
		} 
		
		public esQueryItem PreslineaCantidadEjecutadaSeleccion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaCantidadEjecutadaSeleccion, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// String, followed by the Boolean PreslineaVirtualCrear.
		/// </summary>
		public esQueryItem PreslineaVirtualCodProd
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaVirtualCodProd, esSystemType.String); }
		} 
		
		public esQueryItem PreslineaVirtualCrear
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaVirtualCrear, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Int32, unlike the String PresupuestoSerie near the top.
		/// </summary>
		public esQueryItem PreslineaProdSerie
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaProdSerie, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32, the last of the line items before the MovimientosComponentes block.
		/// </summary>
		public esQueryItem PreslineaCargo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PreslineaCargo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The MovimientosComponentes items start here and run to
		/// MovimientosComponentesRectificada. Three more of them appear at the end of the class;
		/// position in the class has no effect on the query.
		/// </summary>
		public esQueryItem MovimientosComponentesIdLinea
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesIdLinea, esSystemType.Int32); }
		} 
		
		public esQueryItem MovimientosComponentesLineaAlb
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesLineaAlb, esSystemType.Int32); }
		} 
		
		public esQueryItem MovimientosComponentesIdMov
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesIdMov, esSystemType.Int32); }
		} 
		
		public esQueryItem MovimientosComponentesTipo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesTipo, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String, with lower-case "articulo", unlike PresLineaCodArticulo.
		/// </summary>
		public esQueryItem MovimientosComponentesCodarticulo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCodarticulo, esSystemType.String); }
		} 
		
		public esQueryItem MovimientosComponentesDescripcion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesDescripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// Decimal quantity and price, separate from the PresLinea quantity and price columns.
		/// </summary>
		public esQueryItem MovimientosComponentesCantidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientosComponentesPrecio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesPrecio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// String, separate from both tariff code items above.
		/// </summary>
		public esQueryItem MovimientosComponentesTarifa
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesTarifa, esSystemType.String); }
		} 
		
		/// <summary>
		/// Two Int32 id items follow.
		/// </summary>
		public esQueryItem MovimientosComponentesIdHijo
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesIdHijo, esSystemType.Int32); }
		} 
		
		public esQueryItem MovimientosComponentesIdDoc
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesIdDoc, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// String, while MovimientosComponentesCodemp below is Int32.
		/// </summary>
		public esQueryItem MovimientosComponentesAlmacen
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesAlmacen, esSystemType.String); }
		} 
		
		public esQueryItem MovimientosComponentesCodemp
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCodemp, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32, and so is MovimientosComponentesUnidad below, even though the quantity items in
		/// this block are Decimal.
		/// </summary>
		public esQueryItem MovimientosComponentesTipoMano
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesTipoMano, esSystemType.Int32); }
		} 
		
		public esQueryItem MovimientosComponentesUnidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesUnidad, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Decimal, followed by the Decimal MovimientosComponentesCostoMedio.
		/// </summary>
		public esQueryItem MovimientosComponentesCosto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCosto, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientosComponentesCostoMedio
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCostoMedio, esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Three Decimal quantity items follow, then the Boolean MovimientosComponentesRectificada.
		/// </summary>
		public esQueryItem MovimientosComponentesCantidadActual
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCantidadActual, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientosComponentesCantidadPresup
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCantidadPresup, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientosComponentesCantidadRectificada
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesCantidadRectificada, esSystemType.Decimal); }
		} 
		
		public esQueryItem MovimientosComponentesRectificada
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesRectificada, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Unprefixed items start here and run to PaisNombre. Id is separate from PresupuestoId,
		/// PresLineaId and MovimientosComponentesIdLinea, so pick by exact name.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Delegacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Delegacion, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32, while PresupuestoCodCliente is String. They are two different columns.
		/// </summary>
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.ClienteFk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Two String items, CodCentro and RolCentro.
		/// </summary>
		public esQueryItem CodCentro
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CodCentro, esSystemType.String); }
		} 
		
		public esQueryItem RolCentro
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.RolCentro, esSystemType.String); }
		} 
		
		/// <summary>
		/// Three String name items follow. Each part is a separate column.
		/// </summary>
		public esQueryItem NomRes
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.NomRes, esSystemType.String); }
		} 
		
		public esQueryItem Apellido1Res
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Apellido1Res, esSystemType.String); }
		} 
		
		public esQueryItem Apellido2Res
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Apellido2Res, esSystemType.String); }
		} 
		
		/// <summary>
		/// Unprefixed String, distinct from MovimientosComponentesDescripcion and the PresLinea
		/// description items.
		/// </summary>
		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Descripcion, esSystemType.String); }
		} 
		
		/// <summary>
		/// String address items follow. Pais below is Int32.
		/// </summary>
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Direccion, esSystemType.String); }
		} 
		
		public esQueryItem CodigoPostal
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CodigoPostal, esSystemType.String); }
		} 
		
		public esQueryItem Poblacion
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Poblacion, esSystemType.String); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Provincia, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32, alongside PaisId further down. They are two separate columns with the same tag.
		/// </summary>
		public esQueryItem Pais
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Pais, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Four String contact items follow. Like suits partial matching on them.
		/// </summary>
		public esQueryItem Telefono
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Telefono, esSystemType.String); }
		} 
		
		public esQueryItem Fax
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Fax, esSystemType.String); }
		} 
		
		public esQueryItem Web
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Web, esSystemType.String); }
		} 
		
		public esQueryItem Email
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Email, esSystemType.String); }
		} 
		
		/// <summary>
		/// String, as is ContacAdicionales below.
		/// </summary>
		public esQueryItem Contactos
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Contactos, esSystemType.String); }
		} 
		
		/// <summary>
		/// Two String code items follow.
		/// </summary>
		public esQueryItem CnoCnae
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CnoCnae, esSystemType.String); }
		} 
		
		public esQueryItem CodInePob
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CodInePob, esSystemType.String); }
		} 
		
		public esQueryItem ContacAdicionales
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.ContacAdicionales, esSystemType.String); }
		} 
		
		/// <summary>
		/// Two String items follow.
		/// </summary>
		public esQueryItem GLNFisico
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.GLNFisico, esSystemType.String); }
		} 
		
		public esQueryItem PuntoLogico
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PuntoLogico, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean, to be compared with true or false.
		/// </summary>
		public esQueryItem FacturaE
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.FacturaE, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Four String items follow.
		/// </summary>
		public esQueryItem Bandera
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Bandera, esSystemType.String); }
		} 
		
		public esQueryItem Nacionalidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Nacionalidad, esSystemType.String); }
		} 
		
		public esQueryItem PaisIdioma
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PaisIdioma, esSystemType.String); }
		} 
		
		public esQueryItem NumeroBarco
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.NumeroBarco, esSystemType.String); }
		} 
		
		/// <summary>
		/// Unprefixed String, distinct from the name items with prefixes above.
		/// </summary>
		public esQueryItem Nombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.Nombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 code, paired with the String TipoNaveDescrip below.
		/// </summary>
		public esQueryItem TipoNaveCod
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.TipoNaveCod, esSystemType.Int32); }
		} 
		
		public esQueryItem TipoNaveDescrip
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.TipoNaveDescrip, esSystemType.String); }
		} 
		
		/// <summary>
		/// Boolean, separate from the String tax group items above.
		/// </summary>
		public esQueryItem ExentaIva
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.ExentaIva, esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Three String items follow. The codes keep any leading zeros.
		/// </summary>
		public esQueryItem CodProvincia
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CodProvincia, esSystemType.String); }
		} 
		
		public esQueryItem CodLocalidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.CodLocalidad, esSystemType.String); }
		} 
		
		public esQueryItem OtraLocalidad
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.OtraLocalidad, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 like Pais above, followed by the String PaisNombre.
		/// </summary>
		public esQueryItem PaisId
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PaisId, esSystemType.Int32); }
		} 
		
		public esQueryItem PaisNombre
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.PaisNombre, esSystemType.String); }
		} 
		
		/// <summary>
		/// Resumes the MovimientosComponentes block after the unprefixed items. The item refers to
		/// its column only by name.
		/// </summary>
		public esQueryItem MovimientosComponentesReferenciaPresto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesReferenciaPresto, esSystemType.String); }
		} 
		
		/// <summary>
		/// Int32 item.
		/// </summary>
		public esQueryItem MovimientosComponentesDepartGasto
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesDepartGasto, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Int32, unlike the Decimal PresLineaOrden, so its values are whole numbers only.
		/// </summary>
		public esQueryItem MovimientosComponentesOrden
		{
			get { return new esQueryItem(this, ErpVistaPresupuestoDesgloseMetadata.ColumnNames.MovimientosComponentesOrden, esSystemType.Int32); }
		} 
		
	}
}
