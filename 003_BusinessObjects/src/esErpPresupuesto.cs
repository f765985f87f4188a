/*
 * Holds one row of the erpPresupuesto table as an abstract EntitySpaces entity and exposes each
 * column as a nullable typed property that reads and writes through the esEntity
 * GetSystemX/SetSystemX helpers by column name. A record is loaded by primary key in one of two
 * ways, chosen by the connection's access type: a dynamic query that a derived class supplies, or
 * the stored procedure named by es.spLoadByPrimaryKey. SetProperty routes untyped values by
 * property name. Null and strings go through the nested esStrings text converter, and any other
 * value reaches a typed property only when its runtime type matches exactly. InitQuery wires
 * OnQueryLoaded as a query's load callback, and OnQueryLoaded rejects any result that holds more
 * than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Marked Serializable, but the esstrings cache field is NonSerialized, so str rebuilds that
	/// helper on first use after deserialization. Being abstract, it is used through a derived
	/// class, which is also where a working GetDynamicQuery has to come from.
	/// </summary>
	[Serializable]
	abstract public class esErpPresupuesto : esEntity
	{
		#region GetDynamicQuery - virtual
		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on whatever this
		/// returns, so the dynamic load path needs a derived class that overrides this to return a
		/// real esErpPresupuestoQuery.
		/// </summary>
		virtual protected esErpPresupuestoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Creates an entity with no row yet. SetProperty calls AddNew the first time it finds Row
		/// null, and a load fills the row otherwise.
		/// </summary>
		public esErpPresupuesto()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow through the esEntity base constructor. Nothing is loaded or
		/// validated here.
		/// </summary>
		public esErpPresupuesto(DataRow row)
			: base(row)
		{

		}
		#endregion

		#region LoadByPrimaryKey
		/// <summary>
		/// Loads the record whose presupuesto_Id equals the argument, picking the path from the
		/// connection's configured SqlAccessType, and returns whatever bool the chosen load
		/// reports.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 presupuestoId)
		{
			// Only DynamicSQL takes the query path. Every other access type value falls to the
			// stored-procedure branch.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupuestoId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupuestoId);
		}

		/// <summary>
		/// Same dispatch as the one-argument overload, except that the caller's sqlAccessType
		/// decides the path for this call in place of the connection's setting. The connection
		/// object itself is not modified.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 presupuestoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupuestoId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupuestoId);
		}

		/// <summary>
		/// Builds a single equality filter on the primary key and runs it. Rows come back through
		/// the query's load delegate, which InitQuery points at OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 presupuestoId)
		{
			esErpPresupuestoQuery query = this.GetDynamicQuery();
			// The == between the query column and the int is an EntitySpaces operator that builds
			// a where condition; it is not a boolean comparison evaluated here.
			query.Where(query.PresupuestoId == presupuestoId);
			return query.Load();
		}

		/// <summary>
		/// Runs the stored procedure named by es.spLoadByPrimaryKey, so GetDynamicQuery plays no
		/// part on this path.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 presupuestoId)
		{
			esParameters parms = new esParameters();
			// The parameter name presupuesto_Id has to match the name the stored procedure
			// declares, or the key will not bind.
			parms.Add("presupuesto_Id", presupuestoId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion		

		#region SetProperties

		/// <summary>
		/// Applies every entry through SetProperty in the dictionary's enumeration order. Keys must
		/// be strings, because the foreach casts each key to string and a non-string key throws
		/// InvalidCastException. If one entry throws, the entries applied before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Assigns one untyped value by name. The name is matched first against the entity's column
		/// metadata by property name, then against the raw DataTable columns by column name; if
		/// neither matches, it throws. A value whose runtime type does not fit its column is
		/// dropped without an error, so callers cannot rely on SetProperty to report a mismatch.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on demand, so a fresh entity can be filled purely through SetProperty
			// or SetProperties. The typed setters below write into this row.
			if (this.Row == null) this.AddNew();

			// FindByPropertyName expects property names such as PresupuestoIdDelegacion. Passing
			// the column name presupuesto_IdDelegacion misses here and drops to the raw-column
			// fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the text route through str, which parses the string into
				// the column's type. For example, SetProperty("PresupuestoNum", "42") stores 42,
				// while an empty string or null stores null.
				if (value == null || value is System.String)
				{
					// This switch has no case for the byte-array properties PresupuestoRowVersion
					// and PresupuestoFirma. A null or string given for either name matches
					// nothing, and the column keeps its current value.
					switch (name)
					{
						// The primary key is parsed like any other Int32. A non-numeric string
						// such as "abc" makes Convert.ToInt32 throw FormatException, which
						// propagates out of SetProperty.
						case "PresupuestoId": this.str.PresupuestoId = (string)value; break;
						case "PresupuestoNum": this.str.PresupuestoNum = (string)value; break;
						// Date text is parsed by Convert.ToDateTime using the current culture. A
						// string with day and month both at or below 12 can therefore land on
						// different dates under day-first and month-first cultures.
						case "PresupuestoFecha": this.str.PresupuestoFecha = (string)value; break;
						// For string columns, the str setter turns an empty string into null, so
						// SetProperty("PresupuestoSerie", "") clears the column instead of storing
						// an empty value.
						case "PresupuestoSerie": this.str.PresupuestoSerie = (string)value; break;
						// PresupuestoActivo is Int16, so text outside -32768..32767, for example
						// "40000", throws OverflowException from Convert.ToInt16.
						case "PresupuestoActivo": this.str.PresupuestoActivo = (string)value; break;
						// Decimal text is parsed with the current culture and allows group
						// separators. "1,5" reads as 1.5 under a comma-decimal culture, but as 15
						// under a culture where the comma separates thousands.
						case "PresupuestoBaseImp": this.str.PresupuestoBaseImp = (string)value; break;
						case "PresupuestoIVA": this.str.PresupuestoIVA = (string)value; break;
						case "PresupuestoImporte": this.str.PresupuestoImporte = (string)value; break;
						case "PresupuestoEjercicio": this.str.PresupuestoEjercicio = (string)value; break;
						case "PresupuestoPeriodo": this.str.PresupuestoPeriodo = (string)value; break;
						case "PresupuestoCodCliente": this.str.PresupuestoCodCliente = (string)value; break;
						case "PresupuestoClinombre": this.str.PresupuestoClinombre = (string)value; break;
						case "PresupuestoClirazonSocial": this.str.PresupuestoClirazonSocial = (string)value; break;
						// The Int32 foreign-key columns parse their text with Convert.ToInt32. An
						// empty string clears the key to null rather than setting it to 0.
						case "PresupuestoClitipoIdentificacionFk": this.str.PresupuestoClitipoIdentificacionFk = (string)value; break;
						case "PresupuestoCliidentificacionFiscal": this.str.PresupuestoCliidentificacionFiscal = (string)value; break;
						case "PresupuestoClitipoCalleEnv": this.str.PresupuestoClitipoCalleEnv = (string)value; break;
						case "PresupuestoClicalleEnv": this.str.PresupuestoClicalleEnv = (string)value; break;
						case "PresupuestoClilocalidadEnv": this.str.PresupuestoClilocalidadEnv = (string)value; break;
						case "PresupuestoCliprovEnvio": this.str.PresupuestoCliprovEnvio = (string)value; break;
						case "PresupuestoClipaisEnvio": this.str.PresupuestoClipaisEnvio = (string)value; break;
						case "PresupuestoClicalleFact": this.str.PresupuestoClicalleFact = (string)value; break;
						case "PresupuestoClilocalidadFact": this.str.PresupuestoClilocalidadFact = (string)value; break;
						case "PresupuestoCliprovinciaFact": this.str.PresupuestoCliprovinciaFact = (string)value; break;
						case "PresupuestoClipaisFact": this.str.PresupuestoClipaisFact = (string)value; break;
						case "PresupuestoClicodPostalEnvio": this.str.PresupuestoClicodPostalEnvio = (string)value; break;
						case "PresupuestoClicodPostalFact": this.str.PresupuestoClicodPostalFact = (string)value; break;
						case "PresupuestoClitelefono": this.str.PresupuestoClitelefono = (string)value; break;
						case "PresupuestoClitipoCalleFact": this.str.PresupuestoClitipoCalleFact = (string)value; break;
						case "PresupuestoClioLocalidadEnv": this.str.PresupuestoClioLocalidadEnv = (string)value; break;
						case "PresupuestoClioLocalidadFact": this.str.PresupuestoClioLocalidadFact = (string)value; break;
						case "PresupuestoCligrupoIva": this.str.PresupuestoCligrupoIva = (string)value; break;
						// Unlike the Int32 _fk columns, PresupuestoClicondicionPagoFk is a string
						// column. Its text is stored as given, except that an empty string becomes
						// null.
						case "PresupuestoClicondicionPagoFk": this.str.PresupuestoClicondicionPagoFk = (string)value; break;
						case "PresupuestoClibancoCodigo": this.str.PresupuestoClibancoCodigo = (string)value; break;
						case "PresupuestoClibancoOficina": this.str.PresupuestoClibancoOficina = (string)value; break;
						case "PresupuestoClibancoDC": this.str.PresupuestoClibancoDC = (string)value; break;
						case "PresupuestoClibancoCuenta": this.str.PresupuestoClibancoCuenta = (string)value; break;
						case "PresupuestoFalta": this.str.PresupuestoFalta = (string)value; break;
						case "PresupuestoFmodifica": this.str.PresupuestoFmodifica = (string)value; break;
						case "PresupuestoUserAlta": this.str.PresupuestoUserAlta = (string)value; break;
						case "PresupuestoUserMod": this.str.PresupuestoUserMod = (string)value; break;
						case "PresupuestoObservacion": this.str.PresupuestoObservacion = (string)value; break;
						case "PresupuestoNotaInterna": this.str.PresupuestoNotaInterna = (string)value; break;
						// PresupuestoCligrupoFk is also a string column, so no numeric parsing
						// happens for it.
						case "PresupuestoCligrupoFk": this.str.PresupuestoCligrupoFk = (string)value; break;
						// Boolean text goes through Convert.ToBoolean. It accepts "True" or
						// "False" in any letter case, with surrounding whitespace, but throws
						// FormatException for "1" or "0".
						case "PresupuestoCliaplicaRE": this.str.PresupuestoCliaplicaRE = (string)value; break;
						case "PresupuestoEstado": this.str.PresupuestoEstado = (string)value; break;
						case "PresupuestoObra": this.str.PresupuestoObra = (string)value; break;
						case "PresupuestoNumobra": this.str.PresupuestoNumobra = (string)value; break;
						case "PresupuestoEjercicioobra": this.str.PresupuestoEjercicioobra = (string)value; break;
						case "PresupuestoPlazoentrega": this.str.PresupuestoPlazoentrega = (string)value; break;
						case "PresupuestoCodDep": this.str.PresupuestoCodDep = (string)value; break;
						case "PresupuestoNombreDep": this.str.PresupuestoNombreDep = (string)value; break;
						// The str property for PresupuestoIdDelegacion writes through the typed
						// PresupuestoIdDelegacion setter, so this route can also clear the cached
						// ErpDelegaciones object.
						case "PresupuestoIdDelegacion": this.str.PresupuestoIdDelegacion = (string)value; break;
						case "PresupuestoCodpuerto": this.str.PresupuestoCodpuerto = (string)value; break;
						case "PresupuestoCodTarifa": this.str.PresupuestoCodTarifa = (string)value; break;
						case "PresupuestoModoTarifa": this.str.PresupuestoModoTarifa = (string)value; break;
						case "PresupuestoDesGlobal": this.str.PresupuestoDesGlobal = (string)value; break;
						case "PresupuestoFprevRecogida": this.str.PresupuestoFprevRecogida = (string)value; break;
						case "PresupuestoFprevEntrega": this.str.PresupuestoFprevEntrega = (string)value; break;
						case "PresupuestoIdDepartamento": this.str.PresupuestoIdDepartamento = (string)value; break;
						case "PresupuestoCertificacion": this.str.PresupuestoCertificacion = (string)value; break;
						case "PresupuestoTotalEjecutado": this.str.PresupuestoTotalEjecutado = (string)value; break;
						case "PresupuestoPorcGarantia": this.str.PresupuestoPorcGarantia = (string)value; break;
						case "PresupuestoTotalLiquido": this.str.PresupuestoTotalLiquido = (string)value; break;
						case "PresupuestoTitulo": this.str.PresupuestoTitulo = (string)value; break;
						case "PresupuestoReferencia": this.str.PresupuestoReferencia = (string)value; break;
						case "PresupuestoLicitacion": this.str.PresupuestoLicitacion = (string)value; break;
						case "PresupuestoFechavalidez": this.str.PresupuestoFechavalidez = (string)value; break;
						case "PresupuestoFechaaceptacion": this.str.PresupuestoFechaaceptacion = (string)value; break;
						case "PresupuestoFechafinalizacion": this.str.PresupuestoFechafinalizacion = (string)value; break;
						case "PresupuestoAgenteAcepta": this.str.PresupuestoAgenteAcepta = (string)value; break;
						case "PresupuestoAgenteCancela": this.str.PresupuestoAgenteCancela = (string)value; break;
						case "PresupuestoAgenteFinaliza": this.str.PresupuestoAgenteFinaliza = (string)value; break;
						case "PresupuestoFechaCancela": this.str.PresupuestoFechaCancela = (string)value; break;
						case "PresupuestoPrefijoEnv": this.str.PresupuestoPrefijoEnv = (string)value; break;
						case "PresupuestoPrefijoFac": this.str.PresupuestoPrefijoFac = (string)value; break;
						case "PresupuestoFecharevisa": this.str.PresupuestoFecharevisa = (string)value; break;
						case "PresupuestoAgenteRevisa": this.str.PresupuestoAgenteRevisa = (string)value; break;
						case "PresupuestoIncrementoHoras": this.str.PresupuestoIncrementoHoras = (string)value; break;
						case "PresupuestoSubestado": this.str.PresupuestoSubestado = (string)value; break;
						case "PresupuestoFinicio": this.str.PresupuestoFinicio = (string)value; break;
						case "PresupuestoFfin": this.str.PresupuestoFfin = (string)value; break;
						case "PresupuestoAgenteRechaza": this.str.PresupuestoAgenteRechaza = (string)value; break;
						case "PresupuestoFecharechaza": this.str.PresupuestoFecharechaza = (string)value; break;
						case "PresupuestoAgenteEnvia": this.str.PresupuestoAgenteEnvia = (string)value; break;
						case "PresupuestoFechaenvia": this.str.PresupuestoFechaenvia = (string)value; break;
						case "PresupuestoFinicioreal": this.str.PresupuestoFinicioreal = (string)value; break;
						// Last text case. Names that have metadata but no case in this switch
						// leave the entity unchanged.
						case "PresupuestoIdNegocioFk": this.str.PresupuestoIdNegocioFk = (string)value; break;
					}
				}
				else
				{
					// Here the value must already have the exact CLR type of the column, because
					// `is` tests the type and does not convert. A boxed int given for
					// PresupuestoBaseImp (Decimal), or a long given for PresupuestoNum (Int32), is
					// skipped without an error.
					switch (name)
					{
						// A boxed Int32 is written into the key column like any other value;
						// nothing in this method checks it against existing records.
						case "PresupuestoId":
							if (value == null || value is System.Int32)
								this.PresupuestoId = (System.Int32?)value;
							break;

						case "PresupuestoNum":
							if (value == null || value is System.Int32)
								this.PresupuestoNum = (System.Int32?)value;
							break;

						case "PresupuestoFecha":
							if (value == null || value is System.DateTime)
								this.PresupuestoFecha = (System.DateTime?)value;
							break;

						// Only a boxed Int16 is accepted. An int literal such as 1 is an Int32 and
						// is ignored, so a caller needs to pass (short)1.
						case "PresupuestoActivo":
							if (value == null || value is System.Int16)
								this.PresupuestoActivo = (System.Int16?)value;
							break;

						// Decimal columns need a boxed decimal. 10m is stored, while 10 (an int)
						// or 10.0 (a double) is ignored.
						case "PresupuestoBaseImp":
							if (value == null || value is System.Decimal)
								this.PresupuestoBaseImp = (System.Decimal?)value;
							break;

						case "PresupuestoIVA":
							if (value == null || value is System.Decimal)
								this.PresupuestoIVA = (System.Decimal?)value;
							break;

						case "PresupuestoImporte":
							if (value == null || value is System.Decimal)
								this.PresupuestoImporte = (System.Decimal?)value;
							break;

						// Byte-array columns can be set through SetProperty only from this branch,
						// and only with a byte[] value. The array is handed to the property
						// setter, which stores it through SetSystemByteArray.
						case "PresupuestoRowVersion":
							if (value == null || value is System.Byte[])
								this.PresupuestoRowVersion = (System.Byte[])value;
							break;

						case "PresupuestoClitipoIdentificacionFk":
							if (value == null || value is System.Int32)
								this.PresupuestoClitipoIdentificacionFk = (System.Int32?)value;
							break;

						case "PresupuestoClitipoCalleEnv":
							if (value == null || value is System.Int32)
								this.PresupuestoClitipoCalleEnv = (System.Int32?)value;
							break;

						case "PresupuestoClipaisEnvio":
							if (value == null || value is System.Int32)
								this.PresupuestoClipaisEnvio = (System.Int32?)value;
							break;

						case "PresupuestoClipaisFact":
							if (value == null || value is System.Int32)
								this.PresupuestoClipaisFact = (System.Int32?)value;
							break;

						case "PresupuestoClitipoCalleFact":
							if (value == null || value is System.Int32)
								this.PresupuestoClitipoCalleFact = (System.Int32?)value;
							break;

						case "PresupuestoFalta":
							if (value == null || value is System.DateTime)
								this.PresupuestoFalta = (System.DateTime?)value;
							break;

						case "PresupuestoFmodifica":
							if (value == null || value is System.DateTime)
								this.PresupuestoFmodifica = (System.DateTime?)value;
							break;

						// Boolean columns accept only a boxed bool. A numeric 1 or 0 does not pass
						// the type test and is ignored.
						case "PresupuestoCliaplicaRE":
							if (value == null || value is System.Boolean)
								this.PresupuestoCliaplicaRE = (System.Boolean?)value;
							break;

						case "PresupuestoEstado":
							if (value == null || value is System.Int32)
								this.PresupuestoEstado = (System.Int32?)value;
							break;

						case "PresupuestoObra":
							if (value == null || value is System.Boolean)
								this.PresupuestoObra = (System.Boolean?)value;
							break;

						case "PresupuestoNumobra":
							if (value == null || value is System.Int32)
								this.PresupuestoNumobra = (System.Int32?)value;
							break;

						case "PresupuestoPlazoentrega":
							if (value == null || value is System.Int32)
								this.PresupuestoPlazoentrega = (System.Int32?)value;
							break;

						case "PresupuestoCodDep":
							if (value == null || value is System.Int32)
								this.PresupuestoCodDep = (System.Int32?)value;
							break;

						// Routed through the property rather than written to the row, so the
						// property's setter can clear the cached ErpDelegaciones reference when
						// the id changes.
						case "PresupuestoIdDelegacion":
							if (value == null || value is System.Int32)
								this.PresupuestoIdDelegacion = (System.Int32?)value;
							break;

						case "PresupuestoCodpuerto":
							if (value == null || value is System.Int32)
								this.PresupuestoCodpuerto = (System.Int32?)value;
							break;

						case "PresupuestoModoTarifa":
							if (value == null || value is System.Int32)
								this.PresupuestoModoTarifa = (System.Int32?)value;
							break;

						case "PresupuestoDesGlobal":
							if (value == null || value is System.Decimal)
								this.PresupuestoDesGlobal = (System.Decimal?)value;
							break;

						case "PresupuestoFprevRecogida":
							if (value == null || value is System.DateTime)
								this.PresupuestoFprevRecogida = (System.DateTime?)value;
							break;

						case "PresupuestoFprevEntrega":
							if (value == null || value is System.DateTime)
								this.PresupuestoFprevEntrega = (System.DateTime?)value;
							break;

						case "PresupuestoIdDepartamento":
							if (value == null || value is System.Int32)
								this.PresupuestoIdDepartamento = (System.Int32?)value;
							break;

						case "PresupuestoCertificacion":
							if (value == null || value is System.Boolean)
								this.PresupuestoCertificacion = (System.Boolean?)value;
							break;

						case "PresupuestoTotalEjecutado":
							if (value == null || value is System.Decimal)
								this.PresupuestoTotalEjecutado = (System.Decimal?)value;
							break;

						case "PresupuestoPorcGarantia":
							if (value == null || value is System.Decimal)
								this.PresupuestoPorcGarantia = (System.Decimal?)value;
							break;

						case "PresupuestoTotalLiquido":
							if (value == null || value is System.Decimal)
								this.PresupuestoTotalLiquido = (System.Decimal?)value;
							break;

						case "PresupuestoFechavalidez":
							if (value == null || value is System.DateTime)
								this.PresupuestoFechavalidez = (System.DateTime?)value;
							break;

						case "PresupuestoFechaaceptacion":
							if (value == null || value is System.DateTime)
								this.PresupuestoFechaaceptacion = (System.DateTime?)value;
							break;

						case "PresupuestoFechafinalizacion":
							if (value == null || value is System.DateTime)
								this.PresupuestoFechafinalizacion = (System.DateTime?)value;
							break;

						case "PresupuestoFechaCancela":
							if (value == null || value is System.DateTime)
								this.PresupuestoFechaCancela = (System.DateTime?)value;
							break;

						case "PresupuestoFecharevisa":
							if (value == null || value is System.DateTime)
								this.PresupuestoFecharevisa = (System.DateTime?)value;
							break;

						case "PresupuestoIncrementoHoras":
							if (value == null || value is System.Decimal)
								this.PresupuestoIncrementoHoras = (System.Decimal?)value;
							break;

						case "PresupuestoSubestado":
							if (value == null || value is System.Int32)
								this.PresupuestoSubestado = (System.Int32?)value;
							break;

						case "PresupuestoFinicio":
							if (value == null || value is System.DateTime)
								this.PresupuestoFinicio = (System.DateTime?)value;
							break;

						case "PresupuestoFfin":
							if (value == null || value is System.DateTime)
								this.PresupuestoFfin = (System.DateTime?)value;
							break;

						case "PresupuestoFecharechaza":
							if (value == null || value is System.DateTime)
								this.PresupuestoFecharechaza = (System.DateTime?)value;
							break;

						case "PresupuestoFechaenvia":
							if (value == null || value is System.DateTime)
								this.PresupuestoFechaenvia = (System.DateTime?)value;
							break;

						case "PresupuestoFinicioreal":
							if (value == null || value is System.DateTime)
								this.PresupuestoFinicioreal = (System.DateTime?)value;
							break;

						// Int32 foreign key with no cached related object in this class, so
						// assigning it has no side effect beyond the column.
						case "PresupuestoIdNegocioFk":
							if (value == null || value is System.Int32)
								this.PresupuestoIdNegocioFk = (System.Int32?)value;
							break;

						// The second byte-array column. Like PresupuestoRowVersion, it has no text
						// form and is reachable only with a byte[] value.
						case "PresupuestoFirma":
							if (value == null || value is System.Byte[])
								this.PresupuestoFirma = (System.Byte[])value;
							break;

						// Names that have metadata but no typed case end here and are ignored.
						// This includes every string column given a non-string value, such as the
						// int 5 for PresupuestoSerie.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for columns that are in the DataTable but not in the entity metadata,
				// such as extra columns a query selected. The name must be the DataTable column
				// name, and the value is written unconverted into the row, so the DataRow's own
				// type conversion decides whether it fits and may throw.
				this.Row[name] = value;
			}
			else
			{
				// Raised when the name matches neither a property nor a table column. Because
				// SetProperties calls this once per key, one unknown key stops the batch at that
				// entry.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion

		#region Properties


		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Id
		/// </summary>
		virtual public System.Int32? PresupuestoId
		{
			get
			{
				// Every property in this region reads and writes through esEntity typed helpers
				// keyed by the database column name. The nullable return type lets a missing
				// database value come back as null instead of a default such as 0.
				return base.GetSystemInt32("presupuesto_Id");
			}
			
			set
			{
				// SetSystemInt32 returns a bool, and this setter discards it. Among the properties
				// here, only PresupuestoIdDelegacion's setter acts on that result.
				base.SetSystemInt32("presupuesto_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Num
		/// </summary>
		virtual public System.Int32? PresupuestoNum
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
		/// Maps to erpPresupuesto.presupuesto_Fecha
		/// </summary>
		virtual public System.DateTime? PresupuestoFecha
		{
			get
			{
				// DateTime columns come back as DateTime?, so callers must handle null before
				// using the value as a date.
				return base.GetSystemDateTime("presupuesto_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Serie
		/// </summary>
		virtual public System.String PresupuestoSerie
		{
			get
			{
				// String columns return the stored text or null. An empty value written through
				// str is always stored as null, never as "".
				return base.GetSystemString("presupuesto_Serie");
			}
			
			set
			{
				base.SetSystemString("presupuesto_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Activo
		/// </summary>
		virtual public System.Int16? PresupuestoActivo
		{
			get
			{
				// The only Int16 property, which is why its esStrings counterpart parses with
				// Convert.ToInt16 instead of Convert.ToInt32.
				return base.GetSystemInt16("presupuesto_Activo");
			}
			
			set
			{
				base.SetSystemInt16("presupuesto_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_BaseImp
		/// </summary>
		virtual public System.Decimal? PresupuestoBaseImp
		{
			get
			{
				// Decimal columns keep the scale of the value they are given, so 12.5m and 12.50m
				// are both accepted and may format differently later.
				return base.GetSystemDecimal("presupuesto_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_IVA
		/// </summary>
		virtual public System.Decimal? PresupuestoIVA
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Importe
		/// </summary>
		virtual public System.Decimal? PresupuestoImporte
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Ejercicio
		/// </summary>
		virtual public System.String PresupuestoEjercicio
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_Periodo
		/// </summary>
		virtual public System.String PresupuestoPeriodo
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
		/// Maps to erpPresupuesto.presupuesto_RowVersion
		/// </summary>
		virtual public System.Byte[] PresupuestoRowVersion
		{
			get
			{
				// Byte-array column with no esStrings counterpart, so it cannot be read or written
				// as text through str.
				return base.GetSystemByteArray("presupuesto_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("presupuesto_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_CodCliente
		/// </summary>
		virtual public System.String PresupuestoCodCliente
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
		/// Maps to erpPresupuesto.presupuesto_clinombre
		/// </summary>
		virtual public System.String PresupuestoClinombre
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clirazonSocial
		/// </summary>
		virtual public System.String PresupuestoClirazonSocial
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
		/// Maps to erpPresupuesto.presupuesto_clitipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? PresupuestoClitipoIdentificacionFk
		{
			get
			{
				// Int32 foreign key read from presupuesto_clitipoIdentificacion_fk. No related
				// object is cached for it in this class.
				return base.GetSystemInt32("presupuesto_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_clitipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_cliidentificacionFiscal
		/// </summary>
		virtual public System.String PresupuestoCliidentificacionFiscal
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clitipoCalleEnv
		/// </summary>
		virtual public System.Int32? PresupuestoClitipoCalleEnv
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clicalleEnv
		/// </summary>
		virtual public System.String PresupuestoClicalleEnv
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clilocalidadEnv
		/// </summary>
		virtual public System.String PresupuestoClilocalidadEnv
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_cliprovEnvio
		/// </summary>
		virtual public System.String PresupuestoCliprovEnvio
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
		/// Maps to erpPresupuesto.presupuesto_clipaisEnvio
		/// </summary>
		virtual public System.Int32? PresupuestoClipaisEnvio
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clicalleFact
		/// </summary>
		virtual public System.String PresupuestoClicalleFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clilocalidadFact
		/// </summary>
		virtual public System.String PresupuestoClilocalidadFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_cliprovinciaFact
		/// </summary>
		virtual public System.String PresupuestoCliprovinciaFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clipaisFact
		/// </summary>
		virtual public System.Int32? PresupuestoClipaisFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clicodPostalEnvio
		/// </summary>
		virtual public System.String PresupuestoClicodPostalEnvio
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clicodPostalFact
		/// </summary>
		virtual public System.String PresupuestoClicodPostalFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clitelefono
		/// </summary>
		virtual public System.String PresupuestoClitelefono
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
		/// Maps to erpPresupuesto.presupuesto_clitipoCalleFact
		/// </summary>
		virtual public System.Int32? PresupuestoClitipoCalleFact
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
		


		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clioLocalidadEnv
		/// </summary>
		virtual public System.String PresupuestoClioLocalidadEnv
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clioLocalidadFact
		/// </summary>
		virtual public System.String PresupuestoClioLocalidadFact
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_cligrupoIva
		/// </summary>
		virtual public System.String PresupuestoCligrupoIva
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
		/// Maps to erpPresupuesto.presupuesto_clicondicionPago_fk
		/// </summary>
		virtual public System.String PresupuestoClicondicionPagoFk
		{
			get
			{
				// Although the column name ends in _fk, this column is handled as a string and not
				// as Int32, unlike the other foreign keys here.
				return base.GetSystemString("presupuesto_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("presupuesto_clicondicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clibancoCodigo
		/// </summary>
		virtual public System.String PresupuestoClibancoCodigo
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clibancoOficina
		/// </summary>
		virtual public System.String PresupuestoClibancoOficina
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clibancoDC
		/// </summary>
		virtual public System.String PresupuestoClibancoDC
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_clibancoCuenta
		/// </summary>
		virtual public System.String PresupuestoClibancoCuenta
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
		/// Maps to erpPresupuesto.presupuesto_falta
		/// </summary>
		virtual public System.DateTime? PresupuestoFalta
		{
			get
			{
				// The property name PresupuestoFalta maps to the lower-case column
				// presupuesto_falta. SetProperty's metadata lookup needs the property name, while
				// its raw-row fallback needs the column name.
				return base.GetSystemDateTime("presupuesto_falta");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_falta", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fmodifica
		/// </summary>
		virtual public System.DateTime? PresupuestoFmodifica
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_userAlta
		/// </summary>
		virtual public System.String PresupuestoUserAlta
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_userMod
		/// </summary>
		virtual public System.String PresupuestoUserMod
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_observacion
		/// </summary>
		virtual public System.String PresupuestoObservacion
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_notaInterna
		/// </summary>
		virtual public System.String PresupuestoNotaInterna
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
		/// Maps to erpPresupuesto.presupuesto_cligrupo_fk
		/// </summary>
		virtual public System.String PresupuestoCligrupoFk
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
		/// Maps to erpPresupuesto.presupuesto_cliaplicaRE
		/// </summary>
		virtual public System.Boolean? PresupuestoCliaplicaRE
		{
			get
			{
				// Nullable bool, so null is a third state distinct from false. The str view shows
				// null as an empty string and false as "False".
				return base.GetSystemBoolean("presupuesto_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("presupuesto_cliaplicaRE", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_estado
		/// </summary>
		virtual public System.Int32? PresupuestoEstado
		{
			get
			{
				// Plain Int32 with no range or value check here, so any integer written is stored
				// as is.
				return base.GetSystemInt32("presupuesto_estado");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_obra
		/// </summary>
		virtual public System.Boolean? PresupuestoObra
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_numobra
		/// </summary>
		virtual public System.Int32? PresupuestoNumobra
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_ejercicioobra
		/// </summary>
		virtual public System.String PresupuestoEjercicioobra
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_plazoentrega
		/// </summary>
		virtual public System.Int32? PresupuestoPlazoentrega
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_CodDep
		/// </summary>
		virtual public System.Int32? PresupuestoCodDep
		{
			get
			{
				// Int32 code column, stored separately from the string PresupuestoNombreDep;
				// setting one does not update the other.
				return base.GetSystemInt32("presupuesto_CodDep");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_CodDep", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_NombreDep
		/// </summary>
		virtual public System.String PresupuestoNombreDep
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_IdDelegacion
		/// </summary>
		virtual public System.Int32? PresupuestoIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("presupuesto_IdDelegacion");
			}
			
			set
			{
				// The cached related ErpDelegaciones object is cleared only when SetSystemInt32
				// returns true. This keeps the cache from being reused after the id it was found
				// by has been replaced.
				if(base.SetSystemInt32("presupuesto_IdDelegacion", value))
				{
					// Setting the cache field to null forces the related delegation to be looked
					// up again from the new id instead of returning the one for the old id.
					this._UpToErpDelegacionesByPresupuestoIdDelegacion = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_codpuerto
		/// </summary>
		virtual public System.Int32? PresupuestoCodpuerto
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_codTarifa
		/// </summary>
		virtual public System.String PresupuestoCodTarifa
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_modoTarifa
		/// </summary>
		virtual public System.Int32? PresupuestoModoTarifa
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
		/// Maps to erpPresupuesto.presupuesto_desGlobal
		/// </summary>
		virtual public System.Decimal? PresupuestoDesGlobal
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
		/// Maps to erpPresupuesto.presupuesto_fprev_recogida
		/// </summary>
		virtual public System.DateTime? PresupuestoFprevRecogida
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fprev_entrega
		/// </summary>
		virtual public System.DateTime? PresupuestoFprevEntrega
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_id_departamento
		/// </summary>
		virtual public System.Int32? PresupuestoIdDepartamento
		{
			get
			{
				// Maps to presupuesto_id_departamento. The property name drops the underscores, so
				// SetProperty must be given PresupuestoIdDepartamento.
				return base.GetSystemInt32("presupuesto_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_certificacion
		/// </summary>
		virtual public System.Boolean? PresupuestoCertificacion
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
		/// Maps to erpPresupuesto.presupuesto_total_ejecutado
		/// </summary>
		virtual public System.Decimal? PresupuestoTotalEjecutado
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_porc_garantia
		/// </summary>
		virtual public System.Decimal? PresupuestoPorcGarantia
		{
			get
			{
				// Stored as given, with no range check, so values such as 150 or -5 are accepted
				// at this level.
				return base.GetSystemDecimal("presupuesto_porc_garantia");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_porc_garantia", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_total_liquido
		/// </summary>
		virtual public System.Decimal? PresupuestoTotalLiquido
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_titulo
		/// </summary>
		virtual public System.String PresupuestoTitulo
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_referencia
		/// </summary>
		virtual public System.String PresupuestoReferencia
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_licitacion
		/// </summary>
		virtual public System.String PresupuestoLicitacion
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fechavalidez
		/// </summary>
		virtual public System.DateTime? PresupuestoFechavalidez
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fechaaceptacion
		/// </summary>
		virtual public System.DateTime? PresupuestoFechaaceptacion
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fechafinalizacion
		/// </summary>
		virtual public System.DateTime? PresupuestoFechafinalizacion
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_acepta
		/// </summary>
		virtual public System.String PresupuestoAgenteAcepta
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_cancela
		/// </summary>
		virtual public System.String PresupuestoAgenteCancela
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_finaliza
		/// </summary>
		virtual public System.String PresupuestoAgenteFinaliza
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fecha_cancela
		/// </summary>
		virtual public System.DateTime? PresupuestoFechaCancela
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_prefijo_env
		/// </summary>
		virtual public System.String PresupuestoPrefijoEnv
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_prefijo_fac
		/// </summary>
		virtual public System.String PresupuestoPrefijoFac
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fecharevisa
		/// </summary>
		virtual public System.DateTime? PresupuestoFecharevisa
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
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_revisa
		/// </summary>
		virtual public System.String PresupuestoAgenteRevisa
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
		/// Maps to erpPresupuesto.presupuesto_incremento_horas
		/// </summary>
		virtual public System.Decimal? PresupuestoIncrementoHoras
		{
			get
			{
				return base.GetSystemDecimal("presupuesto_incremento_horas");
			}
			
			set
			{
				base.SetSystemDecimal("presupuesto_incremento_horas", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_subestado
		/// </summary>
		virtual public System.Int32? PresupuestoSubestado
		{
			get
			{
				return base.GetSystemInt32("presupuesto_subestado");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_subestado", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_finicio
		/// </summary>
		virtual public System.DateTime? PresupuestoFinicio
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_finicio");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_finicio", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_ffin
		/// </summary>
		virtual public System.DateTime? PresupuestoFfin
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_ffin");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_ffin", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_rechaza
		/// </summary>
		virtual public System.String PresupuestoAgenteRechaza
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_rechaza");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_rechaza", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fecharechaza
		/// </summary>
		virtual public System.DateTime? PresupuestoFecharechaza
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fecharechaza");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fecharechaza", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_agente_envia
		/// </summary>
		virtual public System.String PresupuestoAgenteEnvia
		{
			get
			{
				return base.GetSystemString("presupuesto_agente_envia");
			}
			
			set
			{
				base.SetSystemString("presupuesto_agente_envia", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_fechaenvia
		/// </summary>
		virtual public System.DateTime? PresupuestoFechaenvia
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_fechaenvia");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_fechaenvia", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_finicioreal
		/// </summary>
		virtual public System.DateTime? PresupuestoFinicioreal
		{
			get
			{
				return base.GetSystemDateTime("presupuesto_finicioreal");
			}
			
			set
			{
				base.SetSystemDateTime("presupuesto_finicioreal", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_id_negocio_fk
		/// </summary>
		virtual public System.Int32? PresupuestoIdNegocioFk
		{
			get
			{
				// Unlike PresupuestoIdDelegacion, changing this key clears no cached related
				// object in this class.
				return base.GetSystemInt32("presupuesto_id_negocio_fk");
			}
			
			set
			{
				base.SetSystemInt32("presupuesto_id_negocio_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to erpPresupuesto.presupuesto_firma
		/// </summary>
		virtual public System.Byte[] PresupuestoFirma
		{
			get
			{
				// Second byte-array column, also without a text form in esStrings.
				return base.GetSystemByteArray("presupuesto_firma");
			}
			
			set
			{
				base.SetSystemByteArray("presupuesto_firma", value);
			}
		}
		
		/// <summary>
		/// Cache for the related ErpDelegaciones object matched by presupuesto_IdDelegacion,
		/// cleared by that property's setter. It is protected internal so derived classes and code
		/// in this assembly can fill and read it. It is marked CLSCompliant(false) because a
		/// visible member whose name starts with an underscore is not CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByPresupuestoIdDelegacion;
		#endregion

		#region String Properties

		/// <summary>
		/// Browsable(false) keeps this helper out of property grids and designer-driven property
		/// lists, where it would otherwise show as a nested object.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily because esstrings is NonSerialized. After deserialization the
				// field is null, and the first access here rebuilds the helper around this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		#region esStrings

		/// <summary>
		/// Text view of the entity. Each getter reads the typed property and returns an empty
		/// string for null, or ToString otherwise. Each setter maps null or "" to null and parses
		/// any other text with System.Convert under the current culture. It holds no values of its
		/// own, so every read and write goes straight to the owning entity.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// The wrapped entity is fixed at construction. str creates one instance per entity and
			/// keeps reusing it.
			/// </summary>
			public esStrings(esErpPresupuesto entity)
			{
				this.entity = entity;
			}

			public System.String PresupuestoId
			{
				get
				{
					// Round trip for ints: 42 reads as "42", and null reads as "". Writing "" back
					// gives null, so an empty value survives a read-write cycle unchanged.
					System.Int32? data = entity.PresupuestoId;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Convert.ToInt32 accepts surrounding spaces and a sign, but throws
					// FormatException for "abc" and OverflowException for text beyond Int32 range
					// such as "3000000000".
					entity.PresupuestoId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoNum
			{
				get
				{
					System.Int32? data = entity.PresupuestoNum;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoNum = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoFecha
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFecha;
					// DateTime.ToString uses the current culture's general format, which drops
					// fractional seconds. Reading a stored time that has milliseconds and writing
					// the text back therefore changes it.
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Parses with the current culture. Text written under one culture and read
					// under another can fail with FormatException or give a different date.
					entity.PresupuestoFecha = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoSerie
			{
				get
				{
					System.String data = entity.PresupuestoSerie;
					// ToString on a string returns the same string, so the null check is what
					// turns a missing value into "".
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Convert.ToString of a string returns it unchanged, so the only effect here
					// is mapping "" to null. Whitespace-only text such as " " is kept as is.
					entity.PresupuestoSerie = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoActivo
			{
				get
				{
					System.Int16? data = entity.PresupuestoActivo;
					// A short value such as 1 reads as "1". Culture does not change the formatting
					// of integers without separators.
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Text such as "70000" exceeds Int16 and throws OverflowException before
					// anything reaches the entity.
					entity.PresupuestoActivo = value == null || value.Length == 0 ? (System.Nullable<System.Int16>)null : System.Convert.ToInt16(value);
				}
			}
		
			public System.String PresupuestoBaseImp
			{
				get
				{
					System.Decimal? data = entity.PresupuestoBaseImp;
					// Decimal.ToString keeps the stored scale, so 12.50m reads as "12.50" with the
					// culture's decimal separator, not "12.5".
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Convert.ToDecimal under a period-decimal culture reads "12.5" as 12.5. A
					// failed parse throws and leaves the column unchanged.
					entity.PresupuestoBaseImp = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoIVA
			{
				get
				{
					System.Decimal? data = entity.PresupuestoIVA;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoIVA = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoImporte
			{
				get
				{
					System.Decimal? data = entity.PresupuestoImporte;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoImporte = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoEjercicio
			{
				get
				{
					System.String data = entity.PresupuestoEjercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoEjercicio = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoPeriodo
			{
				get
				{
					System.String data = entity.PresupuestoPeriodo;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoPeriodo = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
	
	
			public System.String PresupuestoCodCliente
			{
				get
				{
					System.String data = entity.PresupuestoCodCliente;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCodCliente = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClinombre
			{
				get
				{
					System.String data = entity.PresupuestoClinombre;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClinombre = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClirazonSocial
			{
				get
				{
					System.String data = entity.PresupuestoClirazonSocial;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClirazonSocial = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoIdentificacionFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// An empty string clears the foreign key to null rather than setting it to 0,
					// so a blank text box maps to no related record.
					entity.PresupuestoClitipoIdentificacionFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.PresupuestoCliidentificacionFiscal;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCliidentificacionFiscal = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoCalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClitipoCalleEnv = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoClicalleEnv
			{
				get
				{
					System.String data = entity.PresupuestoClicalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClicalleEnv = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClilocalidadEnv
			{
				get
				{
					System.String data = entity.PresupuestoClilocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClilocalidadEnv = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoCliprovEnvio
			{
				get
				{
					System.String data = entity.PresupuestoCliprovEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCliprovEnvio = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.PresupuestoClipaisEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClipaisEnvio = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoClicalleFact
			{
				get
				{
					System.String data = entity.PresupuestoClicalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClicalleFact = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClilocalidadFact
			{
				get
				{
					System.String data = entity.PresupuestoClilocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClilocalidadFact = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoCliprovinciaFact
			{
				get
				{
					System.String data = entity.PresupuestoCliprovinciaFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCliprovinciaFact = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClipaisFact
			{
				get
				{
					System.Int32? data = entity.PresupuestoClipaisFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClipaisFact = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoClicodPostalEnvio
			{
				get
				{
					System.String data = entity.PresupuestoClicodPostalEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClicodPostalEnvio = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClicodPostalFact
			{
				get
				{
					System.String data = entity.PresupuestoClicodPostalFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClicodPostalFact = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClitelefono
			{
				get
				{
					System.String data = entity.PresupuestoClitelefono;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClitelefono = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.PresupuestoClitipoCalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClitipoCalleFact = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
	
	
			public System.String PresupuestoClioLocalidadEnv
			{
				get
				{
					System.String data = entity.PresupuestoClioLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClioLocalidadEnv = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClioLocalidadFact
			{
				get
				{
					System.String data = entity.PresupuestoClioLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClioLocalidadFact = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoCligrupoIva
			{
				get
				{
					System.String data = entity.PresupuestoCligrupoIva;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCligrupoIva = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClicondicionPagoFk
			{
				get
				{
					System.String data = entity.PresupuestoClicondicionPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Stored as text, with no numeric parsing, matching the string type of this
					// _fk column.
					entity.PresupuestoClicondicionPagoFk = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClibancoCodigo
			{
				get
				{
					System.String data = entity.PresupuestoClibancoCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClibancoCodigo = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClibancoOficina
			{
				get
				{
					System.String data = entity.PresupuestoClibancoOficina;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClibancoOficina = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClibancoDC
			{
				get
				{
					System.String data = entity.PresupuestoClibancoDC;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClibancoDC = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoClibancoCuenta
			{
				get
				{
					System.String data = entity.PresupuestoClibancoCuenta;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoClibancoCuenta = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFalta
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFalta;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Culture-dependent like the other date setters. Text produced by the getter
					// above parses back under the same culture, apart from the lost fractional
					// seconds.
					entity.PresupuestoFalta = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFmodifica
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFmodifica;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFmodifica = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoUserAlta
			{
				get
				{
					System.String data = entity.PresupuestoUserAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoUserAlta = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoUserMod
			{
				get
				{
					System.String data = entity.PresupuestoUserMod;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoUserMod = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoObservacion
			{
				get
				{
					System.String data = entity.PresupuestoObservacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoObservacion = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoNotaInterna
			{
				get
				{
					System.String data = entity.PresupuestoNotaInterna;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoNotaInterna = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoCligrupoFk
			{
				get
				{
					System.String data = entity.PresupuestoCligrupoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCligrupoFk = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.PresupuestoCliaplicaRE;
					// Boolean.ToString gives "True" or "False" in every culture, and
					// Convert.ToBoolean reads both back, so this field round-trips exactly.
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Only "true" or "false" in any letter case are accepted. Text such as "1",
					// "yes" or "si" throws FormatException.
					entity.PresupuestoCliaplicaRE = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
		
			public System.String PresupuestoEstado
			{
				get
				{
					System.Int32? data = entity.PresupuestoEstado;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoEstado = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoObra
			{
				get
				{
					System.Boolean? data = entity.PresupuestoObra;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoObra = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
		
			public System.String PresupuestoNumobra
			{
				get
				{
					System.Int32? data = entity.PresupuestoNumobra;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoNumobra = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoEjercicioobra
			{
				get
				{
					System.String data = entity.PresupuestoEjercicioobra;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoEjercicioobra = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoPlazoentrega
			{
				get
				{
					System.Int32? data = entity.PresupuestoPlazoentrega;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoPlazoentrega = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoCodDep
			{
				get
				{
					System.Int32? data = entity.PresupuestoCodDep;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCodDep = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoNombreDep
			{
				get
				{
					System.String data = entity.PresupuestoNombreDep;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoNombreDep = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoIdDelegacion
			{
				get
				{
					System.Int32? data = entity.PresupuestoIdDelegacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Writes through the typed PresupuestoIdDelegacion setter, so a text write
					// that changes the id also clears the cached ErpDelegaciones object.
					entity.PresupuestoIdDelegacion = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoCodpuerto
			{
				get
				{
					System.Int32? data = entity.PresupuestoCodpuerto;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCodpuerto = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoCodTarifa
			{
				get
				{
					System.String data = entity.PresupuestoCodTarifa;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoCodTarifa = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoModoTarifa
			{
				get
				{
					System.Int32? data = entity.PresupuestoModoTarifa;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoModoTarifa = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoDesGlobal
			{
				get
				{
					System.Decimal? data = entity.PresupuestoDesGlobal;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoDesGlobal = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoFprevRecogida
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFprevRecogida;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFprevRecogida = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFprevEntrega
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFprevEntrega;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFprevEntrega = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoIdDepartamento
			{
				get
				{
					System.Int32? data = entity.PresupuestoIdDepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoIdDepartamento = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoCertificacion
			{
				get
				{
					System.Boolean? data = entity.PresupuestoCertificacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Same parsing rule as the other boolean columns. Empty text gives null, which
					// is distinct from false.
					entity.PresupuestoCertificacion = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
		
			public System.String PresupuestoTotalEjecutado
			{
				get
				{
					System.Decimal? data = entity.PresupuestoTotalEjecutado;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoTotalEjecutado = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoPorcGarantia
			{
				get
				{
					System.Decimal? data = entity.PresupuestoPorcGarantia;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// No range check happens here either, so any decimal text that parses is
					// stored.
					entity.PresupuestoPorcGarantia = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoTotalLiquido
			{
				get
				{
					System.Decimal? data = entity.PresupuestoTotalLiquido;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoTotalLiquido = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoTitulo
			{
				get
				{
					System.String data = entity.PresupuestoTitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoTitulo = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoReferencia
			{
				get
				{
					System.String data = entity.PresupuestoReferencia;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoReferencia = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoLicitacion
			{
				get
				{
					System.String data = entity.PresupuestoLicitacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoLicitacion = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFechavalidez
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechavalidez;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFechavalidez = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFechaaceptacion
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechaaceptacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFechaaceptacion = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFechafinalizacion
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechafinalizacion;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFechafinalizacion = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoAgenteAcepta
			{
				get
				{
					System.String data = entity.PresupuestoAgenteAcepta;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteAcepta = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoAgenteCancela
			{
				get
				{
					System.String data = entity.PresupuestoAgenteCancela;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteCancela = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoAgenteFinaliza
			{
				get
				{
					System.String data = entity.PresupuestoAgenteFinaliza;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteFinaliza = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFechaCancela
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechaCancela;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFechaCancela = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoPrefijoEnv
			{
				get
				{
					System.String data = entity.PresupuestoPrefijoEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoPrefijoEnv = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoPrefijoFac
			{
				get
				{
					System.String data = entity.PresupuestoPrefijoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoPrefijoFac = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFecharevisa
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFecharevisa;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFecharevisa = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoAgenteRevisa
			{
				get
				{
					System.String data = entity.PresupuestoAgenteRevisa;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteRevisa = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoIncrementoHoras
			{
				get
				{
					System.Decimal? data = entity.PresupuestoIncrementoHoras;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Decimal text, parsed with the current culture like the other decimal
					// columns.
					entity.PresupuestoIncrementoHoras = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : System.Convert.ToDecimal(value);
				}
			}
		
			public System.String PresupuestoSubestado
			{
				get
				{
					System.Int32? data = entity.PresupuestoSubestado;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoSubestado = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		
			public System.String PresupuestoFinicio
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFinicio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFinicio = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFfin
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFfin;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFfin = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoAgenteRechaza
			{
				get
				{
					System.String data = entity.PresupuestoAgenteRechaza;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteRechaza = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFecharechaza
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFecharechaza;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFecharechaza = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoAgenteEnvia
			{
				get
				{
					System.String data = entity.PresupuestoAgenteEnvia;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoAgenteEnvia = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
		
			public System.String PresupuestoFechaenvia
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFechaenvia;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFechaenvia = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
			public System.String PresupuestoFinicioreal
			{
				get
				{
					System.DateTime? data = entity.PresupuestoFinicioreal;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.PresupuestoFinicioreal = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : System.Convert.ToDateTime(value);
				}
			}
		
	
			public System.String PresupuestoIdNegocioFk
			{
				get
				{
					System.Int32? data = entity.PresupuestoIdNegocioFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Last text property. The byte-array columns PresupuestoRowVersion and
					// PresupuestoFirma have no counterpart in this class.
					entity.PresupuestoIdNegocioFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
		

			/// <summary>
			/// Back reference to the owning entity, assigned only in the constructor.
			/// </summary>
			private esErpPresupuesto entity;
		}
		#endregion
		
		/// <summary>
		/// Not written when the entity is serialized, because the helper holds nothing but a
		/// reference back to this entity. str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion		
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to feed this entity. The query's load delegate is pointed at
		/// OnQueryLoaded so the rows it returns populate this object, and the query takes this
		/// entity's connection. This must run before the query's Load for results to arrive here.
		/// </summary>
		protected void InitQuery(esErpPresupuestoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The cast to IEntity selects that interface's Connection member, so the query uses
			// the same connection settings as this entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		#region Reentrant Logic
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback by default.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated from the table before the row count is checked, so a
			// multi-row result is already loaded when the exception below is thrown.
			bool retVal = this.PopulateEntity(table);

			// A primary-key load should match at most one row. A RowCount above 1, for example two
			// rows from a custom query, throws, while 0 or 1 rows return PopulateEntity's result.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPresupuesto can only hold one record of data");
			}

			return retVal;
		}
		#endregion
	}
}
