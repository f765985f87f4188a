/*
 * Holds one customer record as an EntitySpaces entity whose nullable typed properties read and
 * write DataRow columns by name through the inherited GetSystemX and SetSystemX accessors.
 * LoadByPrimaryKey fetches the row through a subclass-supplied dynamic query or through the stored
 * procedure named by es.spLoadByPrimaryKey, and OnQueryLoaded, wired up by InitQuery, rejects
 * results with more than one row. The nested esStrings view, reached through the lazily built str,
 * exposes the same columns as text. SetProperty routes loosely typed name and value pairs to that
 * view or to the typed properties, and three key setters drop cached related objects.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract, so a concrete subclass supplies the query through GetDynamicQuery; until it does,
	/// the dynamic SQL path of LoadByPrimaryKey has no query to work with. Marked serializable, so
	/// the entity's own fields are serialized with it except those marked NonSerialized.
	/// </summary>
	[Serializable]
	abstract public class esErpCliente : esEntity
	{
		/// <summary>
		/// Cached string view handed out by str. NonSerialized keeps it out of the serialized
		/// state; after deserialization it is null and str builds a new one, which loses nothing
		/// because the view holds only a reference back to this entity.
		/// </summary>
		[System.NonSerialized]
		private esErpCliente.esStrings esstrings;

		/// <summary>
		/// Returns null in this class. LoadByPrimaryKeyDynamic calls Where on whatever comes back,
		/// so a subclass must override this to return a real esErpClienteQuery before dynamic SQL
		/// loading is used.
		/// </summary>
		protected virtual esErpClienteQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row yet; SetProperty adds one on first use by calling AddNew,
		/// and a load can fill it from the database instead.
		/// </summary>
		public esErpCliente() {}

		/// <summary>
		/// Wraps an existing DataRow supplied by the caller, passing it to esEntity so the typed
		/// properties read and write that row's columns directly.
		/// </summary>
		public esErpCliente(DataRow row)
			: base(row) {}

		/// <summary>
		/// Returns the success flag reported by whichever load path runs. The path comes from the
		/// connection's configured SqlAccessType, so the same call may run dynamic SQL on one
		/// connection and a stored procedure on another.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int clienteId)
		{
			// Only DynamicSQL selects the query path; every other access type value falls through
			// to the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(clienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(clienteId);
		}

		/// <summary>
		/// Same routing as the other overload, but the caller picks the access type instead of the
		/// connection, for example forcing the stored procedure even when the connection is set to
		/// DynamicSQL.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int clienteId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(clienteId);
			else
				return LoadByPrimaryKeyStoredProcedure(clienteId);
		}

		/// <summary>
		/// Builds a query from the subclass's GetDynamicQuery, restricts it to one customer id and
		/// loads it, handing back Load's result unchanged.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int clienteId)
		{
			// A null result here, as the base GetDynamicQuery gives, fails on the next line when
			// Where is called on it.
			esErpClienteQuery query = this.GetDynamicQuery();
			// The == builds a filter condition for the query rather than a plain boolean, so for
			// an argument of 42 the query selects only rows whose ClienteId equals 42.
			query.Where(query.ClienteId == clienteId);
	
			// Callers get the query's own success flag, with no extra check of how many rows came
			// back at this point.
			return query.Load();
		}

		/// <summary>
		/// Loads through a stored procedure whose name comes from es.spLoadByPrimaryKey, passing
		/// the id as the only parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int clienteId)
		{
			esParameters parms = new esParameters();
			// The parameter name has to match the one the stored procedure declares; renaming it
			// here without changing the procedure would break this path while the dynamic path
			// kept working.
			parms.Add("cliente_id", clienteId);

			// The inherited Load executes the procedure with these parameters, and its boolean
			// result is passed straight back to LoadByPrimaryKey.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each entry of the dictionary in turn through SetProperty. Keys must be strings,
		/// since the foreach casts each one, and a non-string key or an unknown name throws partway
		/// through, leaving the entries already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Enumeration order is the dictionary's own, so if two entries reach the same column,
			// for instance the property name ClienteId and the raw column name cliente_id,
			// whichever is enumerated later wins.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one column from a property name and a loosely typed value. Names known to the
		/// metadata go through the string view when the value is null or a string and through the
		/// typed property otherwise; names that are only raw column names are written straight into
		/// the row; anything else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Both the string view and the typed setters write into Row, so a row is created
			// first; calling SetProperty on an empty entity therefore turns it into a new record.
			if(this.Row == null) this.AddNew();

			// Lookup is by property name such as ClienteNombre, not by column name such as
			// cliente_nombre; a null result sends the name on to the raw column check further
			// down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The test compares the runtime type's full name, so only an actual System.String
				// qualifies; null also takes this branch, where the string view's setters turn it
				// into a null column value.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Text is parsed by the string view: "42" becomes 42 through
						// Convert.ToInt32, "" or null becomes null, and non-numeric text throws a
						// FormatException from inside Convert.
						case "ClienteId":					this.str.ClienteId = (string)value; break;
						// For string-typed columns the view stores the text as given, except that
						// empty text is stored as null.
						case "ClienteCodigo":				this.str.ClienteCodigo = (string)value; break;
						case "ClienteUserAlta":				this.str.ClienteUserAlta = (string)value; break;
						// Date text is parsed with Convert.ToDateTime under the current culture,
						// so the same string can succeed or fail depending on the thread's culture
						// settings.
						case "ClienteFechaAlta":			this.str.ClienteFechaAlta = (string)value; break;
						case "ClienteUserMod":				this.str.ClienteUserMod = (string)value; break;
						case "ClienteFechaMod":				this.str.ClienteFechaMod = (string)value; break;
						// Although the name ends in Fk, this property is typed as a string, so the
						// text is stored without any numeric parsing.
						case "ClienteGrupoFk":				this.str.ClienteGrupoFk = (string)value; break;
						case "ClienteNombre":				this.str.ClienteNombre = (string)value; break;
						case "ClienteRazonSocial":			this.str.ClienteRazonSocial = (string)value; break;
						case "ClienteTipoIdentificacionFk":	this.str.ClienteTipoIdentificacionFk = (string)value; break;
						case "ClienteIdentificacionFiscal":	this.str.ClienteIdentificacionFiscal = (string)value; break;
						case "ClienteTipoCalleEnv":			this.str.ClienteTipoCalleEnv = (string)value; break;
						case "ClienteCalleEnv":				this.str.ClienteCalleEnv = (string)value; break;
						case "ClienteLocalidadEnv":			this.str.ClienteLocalidadEnv = (string)value; break;
						case "ClienteProvEnvio":			this.str.ClienteProvEnvio = (string)value; break;
						case "ClientePaisEnvio":			this.str.ClientePaisEnvio = (string)value; break;
						case "ClienteCalleFact":			this.str.ClienteCalleFact = (string)value; break;
						case "ClienteLocalidadFact":		this.str.ClienteLocalidadFact = (string)value; break;
						case "ClienteProvinciaFact":		this.str.ClienteProvinciaFact = (string)value; break;
						case "ClientePaisFact":				this.str.ClientePaisFact = (string)value; break;
						case "ClienteCodPostalEnvio":		this.str.ClienteCodPostalEnvio = (string)value; break;
						case "ClienteCodPostalFact":		this.str.ClienteCodPostalFact = (string)value; break;
						case "ClienteEmpresa":				this.str.ClienteEmpresa = (string)value; break;
						case "ClienteDepartamento":			this.str.ClienteDepartamento = (string)value; break;
						case "ClienteCargo":				this.str.ClienteCargo = (string)value; break;
						case "ClienteClienteSitioWeb":		this.str.ClienteClienteSitioWeb = (string)value; break;
						case "ClienteEmail":				this.str.ClienteEmail = (string)value; break;
						case "ClienteTelefono1":			this.str.ClienteTelefono1 = (string)value; break;
						case "ClienteTelefono2":			this.str.ClienteTelefono2 = (string)value; break;
						case "ClienteFax":					this.str.ClienteFax = (string)value; break;
						case "ClienteMovil":				this.str.ClienteMovil = (string)value; break;
						case "ClienteTipoCalleFact":		this.str.ClienteTipoCalleFact = (string)value; break;
						case "ClienteOLocalidadEnv":		this.str.ClienteOLocalidadEnv = (string)value; break;
						case "ClienteOLocalidadFact":		this.str.ClienteOLocalidadFact = (string)value; break;
						case "ClienteGrupoIva":				this.str.ClienteGrupoIva = (string)value; break;
						case "ClienteCondicionPagoFk":		this.str.ClienteCondicionPagoFk = (string)value; break;
						// Boolean columns accept only text that Convert.ToBoolean understands,
						// such as "True" or "false"; "1" or "si" throws a FormatException.
						case "ClienteBloqueoAlbaran":		this.str.ClienteBloqueoAlbaran = (string)value; break;
						case "ClienteBloqueoPedido":		this.str.ClienteBloqueoPedido = (string)value; break;
						case "ClienteCodigoContable":		this.str.ClienteCodigoContable = (string)value; break;
						case "ClienteObservacion":			this.str.ClienteObservacion = (string)value; break;
						case "ClienteDiapago":				this.str.ClienteDiapago = (string)value; break;
						case "ClienteAplicaRe":				this.str.ClienteAplicaRe = (string)value; break;
						// Decimal text goes through Convert.ToDecimal with the current culture, so
						// "1.5" and "1,5" are read differently depending on the decimal separator
						// in force.
						case "ClienteCredito":				this.str.ClienteCredito = (string)value; break;
						case "ClientePersoContacto":		this.str.ClientePersoContacto = (string)value; break;
						case "ClienteCodAgente":			this.str.ClienteCodAgente = (string)value; break;
						case "ClienteActivo":				this.str.ClienteActivo = (string)value; break;
						case "ClienteSaldo":				this.str.ClienteSaldo = (string)value; break;
						case "ClienteTarifaFk":				this.str.ClienteTarifaFk = (string)value; break;
						case "ClienteGrupoTarifaFk":		this.str.ClienteGrupoTarifaFk = (string)value; break;
						case "ClienteZonaFk":				this.str.ClienteZonaFk = (string)value; break;
						case "ClienteAgente1Fk":			this.str.ClienteAgente1Fk = (string)value; break;
						case "ClienteAgente2Fk":			this.str.ClienteAgente2Fk = (string)value; break;
						case "ClienteAgente3Fk":			this.str.ClienteAgente3Fk = (string)value; break;
						case "ClienteComs1":				this.str.ClienteComs1 = (string)value; break;
						case "ClienteComs2":				this.str.ClienteComs2 = (string)value; break;
						case "ClienteComs3":				this.str.ClienteComs3 = (string)value; break;
						case "ClienteEsempresa":			this.str.ClienteEsempresa = (string)value; break;
						// Despite the date-like name, ClienteFechafactura is a string property, so
						// its text is kept as is rather than parsed as a date.
						case "ClienteFechafactura":			this.str.ClienteFechafactura = (string)value; break;
						case "ClienteDiasaviso":			this.str.ClienteDiasaviso = (string)value; break;
						case "ClienteAlbaranSinValorar":	this.str.ClienteAlbaranSinValorar = (string)value; break;
						case "ClienteEnvioPorAgencia":		this.str.ClienteEnvioPorAgencia = (string)value; break;
						case "ClienteSaldoinicialfecha":	this.str.ClienteSaldoinicialfecha = (string)value; break;
						case "ClienteSaldoinicial":			this.str.ClienteSaldoinicial = (string)value; break;
						case "ClientePersonacontacto":		this.str.ClientePersonacontacto = (string)value; break;
						case "ClienteSeriepordefecto":		this.str.ClienteSeriepordefecto = (string)value; break;
						case "ClientePassword":				this.str.ClientePassword = (string)value; break;
						case "PermisoArmaLarga":			this.str.PermisoArmaLarga = (string)value; break;
						case "FechaArmaLarga":				this.str.FechaArmaLarga = (string)value; break;
						case "LocalidadArmaLarga":			this.str.LocalidadArmaLarga = (string)value; break;
						case "PermisoArmaRayada":			this.str.PermisoArmaRayada = (string)value; break;
						case "FechaArmaRayada":				this.str.FechaArmaRayada = (string)value; break;
						case "LocalidadArmaRayada":			this.str.LocalidadArmaRayada = (string)value; break;
						case "PermisoArmaOtra":				this.str.PermisoArmaOtra = (string)value; break;
						case "FechaArmaOtra":				this.str.FechaArmaOtra = (string)value; break;
						case "LocalidadArmaOtra":			this.str.LocalidadArmaOtra = (string)value; break;
						case "ClienteSinIva":				this.str.ClienteSinIva = (string)value; break;
						case "ClienteSujetoRetencion":		this.str.ClienteSujetoRetencion = (string)value; break;
						case "ClienteYoMismo":				this.str.ClienteYoMismo = (string)value; break;
						case "ClienteAlmacenEntrada":		this.str.ClienteAlmacenEntrada = (string)value; break;
						case "ClienteAlmacenSalida":		this.str.ClienteAlmacenSalida = (string)value; break;
						case "ClienteAlmacenClientes":		this.str.ClienteAlmacenClientes = (string)value; break;
						case "ClienteAlmacenDesposito":		this.str.ClienteAlmacenDesposito = (string)value; break;
						case "ClienteRespresentante":		this.str.ClienteRespresentante = (string)value; break;
						case "ClienteTipoIndentificacionRepresentante":	this.str.ClienteTipoIndentificacionRepresentante = (string)value; break;
						case "ClienteIdentificacionFiscalRepresentante":	this.str.ClienteIdentificacionFiscalRepresentante = (string)value; break;
						case "ClienteTipoComision":			this.str.ClienteTipoComision = (string)value; break;
						case "ClienteDistribuidor":			this.str.ClienteDistribuidor = (string)value; break;
						case "ClienteDescuento":			this.str.ClienteDescuento = (string)value; break;
						case "ClienteAviso":				this.str.ClienteAviso = (string)value; break;
						case "ClienteCodigoCnaeFk":			this.str.ClienteCodigoCnaeFk = (string)value; break;
						case "ClientePeriodoFk":			this.str.ClientePeriodoFk = (string)value; break;
						case "ClientePeriodoFac":			this.str.ClientePeriodoFac = (string)value; break;
						case "ClienteEstadoFk":				this.str.ClienteEstadoFk = (string)value; break;
						case "ClienteAdjuntarZip":			this.str.ClienteAdjuntarZip = (string)value; break;
						case "ClienteIdceges":				this.str.ClienteIdceges = (string)value; break;
						case "ClienteAplicaGarantiaTotal":	this.str.ClienteAplicaGarantiaTotal = (string)value; break;
						case "ClientePermisoProteccionDatos":	this.str.ClientePermisoProteccionDatos = (string)value; break;
						case "ClienteAutorizacionSepa":		this.str.ClienteAutorizacionSepa = (string)value; break;
						case "ClienteTipoOpera":			this.str.ClienteTipoOpera = (string)value; break;
						case "ClienteTipoEnvio":			this.str.ClienteTipoEnvio = (string)value; break;
						case "ClienteWebB2B":				this.str.ClienteWebB2B = (string)value; break;
						case "ClientePassB2B":				this.str.ClientePassB2B = (string)value; break;
						case "ClientePrefijoEnv":			this.str.ClientePrefijoEnv = (string)value; break;
						case "ClientePrefijoFac":			this.str.ClientePrefijoFac = (string)value; break;
						case "ClienteAutorizado":			this.str.ClienteAutorizado = (string)value; break;
						case "ClienteSinDetalle":			this.str.ClienteSinDetalle = (string)value; break;
						case "ClienteUserApp":				this.str.ClienteUserApp = (string)value; break;
						case "ClientePwdApp":				this.str.ClientePwdApp = (string)value; break;
						case "ClienteGastoFinanciero":		this.str.ClienteGastoFinanciero = (string)value; break;
						case "ClienteGarantiaBase":			this.str.ClienteGarantiaBase = (string)value; break;
						case "ClienteContado":				this.str.ClienteContado = (string)value; break;
						// A name present in the metadata but absent from this switch has no case
						// and no default, so a string or null value for it is ignored without an
						// error.
						case "ClienteAlumno":				this.str.ClienteAlumno = (string)value; break;
					}
				}
				else
				{
					// Each case assigns only when the runtime type name matches the property's
					// type exactly; a mismatched value is dropped without an error. Names of
					// string-typed properties, such as ClienteNombre, have no case here, so a
					// non-string value for them is discarded as well.
					switch (name)
					{
						// A boxed int 42 is stored; a long 42L has the type name System.Int64 and
						// is ignored, so callers must pass exactly an Int32 for the integer
						// columns.
						case "ClienteId":					if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteId = (System.Int32?)value;
																break;
						// Only a boxed DateTime is accepted; a DateTimeOffset is ignored, and date
						// text never arrives here because strings take the branch above.
						case "ClienteFechaAlta":			if (value == null || value.GetType().ToString() == "System.DateTime")
																this.ClienteFechaAlta = (System.DateTime?)value;
																break;
						case "ClienteFechaMod":				if (value == null || value.GetType().ToString() == "System.DateTime")
																this.ClienteFechaMod = (System.DateTime?)value;
																break;
						case "ClienteTipoIdentificacionFk":	if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoIdentificacionFk = (System.Int32?)value;
																break;
						case "ClienteTipoCalleEnv":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoCalleEnv = (System.Int32?)value;
																break;
						case "ClientePaisEnvio":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClientePaisEnvio = (System.Int32?)value;
																break;
						case "ClientePaisFact":				if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClientePaisFact = (System.Int32?)value;
																break;
						case "ClienteTipoCalleFact":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoCalleFact = (System.Int32?)value;
																break;
						case "ClienteCondicionPagoFk":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteCondicionPagoFk = (System.Int32?)value;
																break;
						// Only a System.Boolean is accepted, so an integer flag such as 1 is
						// dropped rather than treated as true.
						case "ClienteBloqueoAlbaran":		if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteBloqueoAlbaran = (System.Boolean?)value;
																break;
						case "ClienteBloqueoPedido":		if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteBloqueoPedido = (System.Boolean?)value;
																break;
						case "ClienteDiapago":				if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteDiapago = (System.Int32?)value;
																break;
						case "ClienteAplicaRe":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAplicaRe = (System.Boolean?)value;
																break;
						// A double 10.5 has the type name System.Double and is ignored; the value
						// must already be a decimal, such as 10.5m.
						case "ClienteCredito":				if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteCredito = (System.Decimal?)value;
																break;
						case "ClienteActivo":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteActivo = (System.Boolean?)value;
																break;
						case "ClienteSaldo":				if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteSaldo = (System.Decimal?)value;
																break;
						case "ClienteZonaFk":				if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteZonaFk = (System.Int32?)value;
																break;
						case "ClienteAgente1Fk":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAgente1Fk = (System.Int32?)value;
																break;
						case "ClienteAgente2Fk":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAgente2Fk = (System.Int32?)value;
																break;
						case "ClienteAgente3Fk":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAgente3Fk = (System.Int32?)value;
																break;
						case "ClienteComs1":				if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteComs1 = (System.Decimal?)value;
																break;
						case "ClienteComs2":				if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteComs2 = (System.Decimal?)value;
																break;
						case "ClienteComs3":				if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteComs3 = (System.Decimal?)value;
																break;
						case "ClienteEsempresa":			if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteEsempresa = (System.Boolean?)value;
																break;
						case "ClienteDiasaviso":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteDiasaviso = (System.Int32?)value;
																break;
						case "ClienteAlbaranSinValorar":	if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAlbaranSinValorar = (System.Boolean?)value;
																break;
						case "ClienteEnvioPorAgencia":		if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteEnvioPorAgencia = (System.Boolean?)value;
																break;
						// ClienteSaldoinicialfecha needs a boxed DateTime here, unlike
						// ClienteFechafactura, which is a string property and has no case in this
						// switch.
						case "ClienteSaldoinicialfecha":	if (value == null || value.GetType().ToString() == "System.DateTime")
																this.ClienteSaldoinicialfecha = (System.DateTime?)value;
																break;
						case "ClienteSaldoinicial":			if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteSaldoinicial = (System.Decimal?)value;
																break;
						case "FechaArmaLarga":				if (value == null || value.GetType().ToString() == "System.DateTime")
																this.FechaArmaLarga = (System.DateTime?)value;
																break;
						case "FechaArmaRayada":				if (value == null || value.GetType().ToString() == "System.DateTime")
																this.FechaArmaRayada = (System.DateTime?)value;
																break;
						case "FechaArmaOtra":				if (value == null || value.GetType().ToString() == "System.DateTime")
																this.FechaArmaOtra = (System.DateTime?)value;
																break;
						case "ClienteSinIva":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteSinIva = (System.Boolean?)value;
																break;
						case "ClienteSujetoRetencion":		if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteSujetoRetencion = (System.Boolean?)value;
																break;
						case "ClienteYoMismo":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteYoMismo = (System.Boolean?)value;
																break;
						case "ClienteAlmacenEntrada":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAlmacenEntrada = (System.Int32?)value;
																break;
						case "ClienteAlmacenSalida":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAlmacenSalida = (System.Int32?)value;
																break;
						case "ClienteAlmacenClientes":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAlmacenClientes = (System.Int32?)value;
																break;
						case "ClienteAlmacenDesposito":		if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteAlmacenDesposito = (System.Int32?)value;
																break;
						// The case label and property name keep the spelling Indentificacion,
						// which must match both the metadata property name and the property
						// declared further down.
						case "ClienteTipoIndentificacionRepresentante":	if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoIndentificacionRepresentante = (System.Int32?)value;
																break;
						// Assigning ClienteDistribuidor through its property here lets its setter
						// clear the cached ErpDistribuidores object; the raw column path below
						// would not do that.
						case "ClienteDistribuidor":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteDistribuidor = (System.Int32?)value;
																break;
						case "ClienteDescuento":			if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteDescuento = (System.Decimal?)value;
																break;
						case "ClienteAviso":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAviso = (System.Boolean?)value;
																break;
						case "ClienteCodigoCnaeFk":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteCodigoCnaeFk = (System.Int32?)value;
																break;
						// Same as ClienteDistribuidor: the property setter may clear the cached
						// ErpPeriodo, whereas ClientePeriodoFac, handled next, has no cache of its
						// own.
						case "ClientePeriodoFk":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClientePeriodoFk = (System.Int32?)value;
																break;
						case "ClientePeriodoFac":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClientePeriodoFac = (System.Int32?)value;
																break;
						case "ClienteEstadoFk":				if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteEstadoFk = (System.Int32?)value;
																break;
						case "ClienteAdjuntarZip":			if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAdjuntarZip = (System.Boolean?)value;
																break;
						case "ClienteIdceges":				if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteIdceges = (System.Int32?)value;
																break;
						case "ClienteAplicaGarantiaTotal":	if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAplicaGarantiaTotal = (System.Boolean?)value;
																break;
						case "ClientePermisoProteccionDatos":	if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClientePermisoProteccionDatos = (System.Boolean?)value;
																break;
						case "ClienteAutorizacionSepa":		if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAutorizacionSepa = (System.Boolean?)value;
																break;
						case "ClienteTipoOpera":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoOpera = (System.Int32?)value;
																break;
						case "ClienteTipoEnvio":			if (value == null || value.GetType().ToString() == "System.Int32")
																this.ClienteTipoEnvio = (System.Int32?)value;
																break;
						case "ClienteWebB2B":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteWebB2B = (System.Boolean?)value;
																break;
						case "ClienteAutorizado":			if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAutorizado = (System.Boolean?)value;
																break;
						case "ClienteSinDetalle":			if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteSinDetalle = (System.Boolean?)value;
																break;
						// ClienteGastoFinanciero needs a System.Decimal; an int such as 5 is
						// dropped, not widened to 5m.
						case "ClienteGastoFinanciero":		if (value == null || value.GetType().ToString() == "System.Decimal")
																this.ClienteGastoFinanciero = (System.Decimal?)value;
																break;
						case "ClienteGarantiaBase":			if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteGarantiaBase = (System.Boolean?)value;
																break;
						case "ClienteContado":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteContado = (System.Boolean?)value;
																break;
						case "ClienteAlumno":				if (value == null || value.GetType().ToString() == "System.Boolean")
																this.ClienteAlumno = (System.Boolean?)value;
																break;
						// Reached for the string-typed properties, which have no case in this
						// switch, and for any other metadata name not listed; the value is
						// discarded.
						default:
							break;
					}
				}		
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value with no type check or conversion of its own; any conversion or
				// rejection is left to the DataRow, and the cached related objects are not cleared
				// on this path.
				this.Row[name] = value;
			}
			else
			{
				// Neither a property nor a column of the row: the exception carries the offending
				// name so misspelled keys can be found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Each typed property reads and writes one column by its database name through the
		/// inherited accessors; the nullable type lets the accessor report a missing value as null,
		/// so callers must check HasValue before using .Value.
		/// </summary>
		public virtual System.Int32? ClienteId
		{
			get
			{
				// The literal is the row's column name and matches the parameter name that
				// LoadByPrimaryKeyStoredProcedure passes to the stored procedure.
				return base.GetSystemInt32("cliente_id");
			}
			
			set
			{
				// Setting the key through this property changes the value in the current row only;
				// it does not reload the entity from the database.
				base.SetSystemInt32("cliente_id", value);
			}
		}
		
		/// <summary>
		/// String columns use GetSystemString and SetSystemString; these setters ignore any result
		/// the base setter returns, and only three setters in this class act on it.
		/// </summary>
		public virtual System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString("cliente_codigo");
			}
			
			set
			{
				base.SetSystemString("cliente_codigo", value);
			}
		}
		
		public virtual System.String ClienteUserAlta
		{
			get
			{
				return base.GetSystemString("cliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("cliente_userAlta", value);
			}
		}
		
		/// <summary>
		/// Dates cross the string view as current-culture text, so code that parses
		/// str.ClienteFechaAlta elsewhere must use the same culture to get the same value back.
		/// </summary>
		public virtual System.DateTime? ClienteFechaAlta
		{
			get
			{
				return base.GetSystemDateTime("cliente_fechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_fechaAlta", value);
			}
		}
		
		public virtual System.String ClienteUserMod
		{
			get
			{
				return base.GetSystemString("cliente_userMod");
			}
			
			set
			{
				base.SetSystemString("cliente_userMod", value);
			}
		}
		
		public virtual System.DateTime? ClienteFechaMod
		{
			get
			{
				return base.GetSystemDateTime("cliente_fechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_fechaMod", value);
			}
		}
		
		/// <summary>
		/// Typed as a string although the name suggests a key, so it is stored and compared as text
		/// and no cached related object is tied to it.
		/// </summary>
		public virtual System.String ClienteGrupoFk
		{
			get
			{
				return base.GetSystemString("cliente_grupo_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_grupo_fk", value);
			}
		}
		
		public virtual System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
		
		public virtual System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Int32 key column whose setter ignores the base setter's result, unlike
		/// ClienteDistribuidor, ClientePeriodoFk and ClienteEstadoFk, which clear a cached related
		/// object.
		/// </summary>
		public virtual System.Int32? ClienteTipoIdentificacionFk
		{
			get
			{
				return base.GetSystemInt32("cliente_tipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoIdentificacion_fk", value);
			}
		}
		
		public virtual System.String ClienteIdentificacionFiscal
		{
			get
			{
				return base.GetSystemString("cliente_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("cliente_identificacionFiscal", value);
			}
		}
		
		public virtual System.Int32? ClienteTipoCalleEnv
		{
			get
			{
				return base.GetSystemInt32("cliente_tipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoCalleEnv", value);
			}
		}
		
		public virtual System.String ClienteCalleEnv
		{
			get
			{
				return base.GetSystemString("cliente_calleEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_calleEnv", value);
			}
		}
		
		public virtual System.String ClienteLocalidadEnv
		{
			get
			{
				return base.GetSystemString("cliente_localidadEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_localidadEnv", value);
			}
		}
		
		public virtual System.String ClienteProvEnvio
		{
			get
			{
				return base.GetSystemString("cliente_provEnvio");
			}
			
			set
			{
				base.SetSystemString("cliente_provEnvio", value);
			}
		}
		
		public virtual System.Int32? ClientePaisEnvio
		{
			get
			{
				return base.GetSystemInt32("cliente_paisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("cliente_paisEnvio", value);
			}
		}
		
		public virtual System.String ClienteCalleFact
		{
			get
			{
				return base.GetSystemString("cliente_calleFact");
			}
			
			set
			{
				base.SetSystemString("cliente_calleFact", value);
			}
		}
		
		public virtual System.String ClienteLocalidadFact
		{
			get
			{
				return base.GetSystemString("cliente_localidadFact");
			}
			
			set
			{
				base.SetSystemString("cliente_localidadFact", value);
			}
		}
		
		public virtual System.String ClienteProvinciaFact
		{
			get
			{
				return base.GetSystemString("cliente_provinciaFact");
			}
			
			set
			{
				base.SetSystemString("cliente_provinciaFact", value);
			}
		}
		
		public virtual System.Int32? ClientePaisFact
		{
			get
			{
				return base.GetSystemInt32("cliente_paisFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_paisFact", value);
			}
		}
		
		public virtual System.String ClienteCodPostalEnvio
		{
			get
			{
				return base.GetSystemString("cliente_codPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalEnvio", value);
			}
		}
		
		public virtual System.String ClienteCodPostalFact
		{
			get
			{
				return base.GetSystemString("cliente_codPostalFact");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalFact", value);
			}
		}
		
		public virtual System.String ClienteEmpresa
		{
			get
			{
				return base.GetSystemString("cliente_empresa");
			}
			
			set
			{
				base.SetSystemString("cliente_empresa", value);
			}
		}
		
		public virtual System.String ClienteDepartamento
		{
			get
			{
				return base.GetSystemString("cliente_departamento");
			}
			
			set
			{
				base.SetSystemString("cliente_departamento", value);
			}
		}
		
		public virtual System.String ClienteCargo
		{
			get
			{
				return base.GetSystemString("cliente_cargo");
			}
			
			set
			{
				base.SetSystemString("cliente_cargo", value);
			}
		}
		
		public virtual System.String ClienteClienteSitioWeb
		{
			get
			{
				return base.GetSystemString("cliente_clienteSitioWeb");
			}
			
			set
			{
				base.SetSystemString("cliente_clienteSitioWeb", value);
			}
		}
		
		public virtual System.String ClienteEmail
		{
			get
			{
				return base.GetSystemString("cliente_email");
			}
			
			set
			{
				base.SetSystemString("cliente_email", value);
			}
		}
		
		public virtual System.String ClienteTelefono1
		{
			get
			{
				return base.GetSystemString("cliente_telefono1");
			}
			
			set
			{
				base.SetSystemString("cliente_telefono1", value);
			}
		}
		
		public virtual System.String ClienteTelefono2
		{
			get
			{
				return base.GetSystemString("cliente_telefono2");
			}
			
			set
			{
				base.SetSystemString("cliente_telefono2", value);
			}
		}
		
		public virtual System.String ClienteFax
		{
			get
			{
				return base.GetSystemString("cliente_fax");
			}
			
			set
			{
				base.SetSystemString("cliente_fax", value);
			}
		}
		
		public virtual System.String ClienteMovil
		{
			get
			{
				return base.GetSystemString("cliente_movil");
			}
			
			set
			{
				base.SetSystemString("cliente_movil", value);
			}
		}
		
		public virtual System.Int32? ClienteTipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("cliente_tipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoCalleFact", value);
			}
		}
		
		public virtual System.String ClienteOLocalidadEnv
		{
			get
			{
				return base.GetSystemString("cliente_oLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_oLocalidadEnv", value);
			}
		}
		
		public virtual System.String ClienteOLocalidadFact
		{
			get
			{
				return base.GetSystemString("cliente_oLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("cliente_oLocalidadFact", value);
			}
		}
		
		public virtual System.String ClienteGrupoIva
		{
			get
			{
				return base.GetSystemString("cliente_grupoIva");
			}
			
			set
			{
				base.SetSystemString("cliente_grupoIva", value);
			}
		}
		
		public virtual System.Int32? ClienteCondicionPagoFk
		{
			get
			{
				return base.GetSystemInt32("cliente_condicionPago_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_condicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean, so the column has three states: true, false and null, and null is not
		/// the same as false for callers that test the value.
		/// </summary>
		public virtual System.Boolean? ClienteBloqueoAlbaran
		{
			get
			{
				return base.GetSystemBoolean("cliente_bloqueoAlbaran");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_bloqueoAlbaran", value);
			}
		}
		
		public virtual System.Boolean? ClienteBloqueoPedido
		{
			get
			{
				return base.GetSystemBoolean("cliente_bloqueoPedido");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_bloqueoPedido", value);
			}
		}
		
		public virtual System.String ClienteCodigoContable
		{
			get
			{
				return base.GetSystemString("cliente_codigoContable");
			}
			
			set
			{
				base.SetSystemString("cliente_codigoContable", value);
			}
		}
		
		public virtual System.String ClienteObservacion
		{
			get
			{
				return base.GetSystemString("cliente_observacion");
			}
			
			set
			{
				base.SetSystemString("cliente_observacion", value);
			}
		}
		
		public virtual System.Int32? ClienteDiapago
		{
			get
			{
				return base.GetSystemInt32("cliente_diapago");
			}
			
			set
			{
				base.SetSystemInt32("cliente_diapago", value);
			}
		}
		
		public virtual System.Boolean? ClienteAplicaRe
		{
			get
			{
				return base.GetSystemBoolean("cliente_aplicaRe");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aplicaRe", value);
			}
		}
		
		/// <summary>
		/// Decimal properties use GetSystemDecimal and keep exact base-ten values, so 0.1m stays
		/// exactly 0.1 instead of a binary approximation.
		/// </summary>
		public virtual System.Decimal? ClienteCredito
		{
			get
			{
				return base.GetSystemDecimal("cliente_credito");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_credito", value);
			}
		}
		
		public virtual System.String ClientePersoContacto
		{
			get
			{
				return base.GetSystemString("cliente_persoContacto");
			}
			
			set
			{
				base.SetSystemString("cliente_persoContacto", value);
			}
		}
		
		public virtual System.String ClienteCodAgente
		{
			get
			{
				return base.GetSystemString("cliente_codAgente");
			}
			
			set
			{
				base.SetSystemString("cliente_codAgente", value);
			}
		}
		
		public virtual System.Boolean? ClienteActivo
		{
			get
			{
				return base.GetSystemBoolean("cliente_activo");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_activo", value);
			}
		}
		
		/// <summary>
		/// A saldo of 0m and a null saldo are distinct: through str the first reads as "0" and the
		/// second as "".
		/// </summary>
		public virtual System.Decimal? ClienteSaldo
		{
			get
			{
				return base.GetSystemDecimal("cliente_saldo");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldo", value);
			}
		}
		
		/// <summary>
		/// The column literal spells Tarifa with a capital T, unlike most columns here; the literal
		/// must stay exactly as the row's column is named.
		/// </summary>
		public virtual System.String ClienteTarifaFk
		{
			get
			{
				return base.GetSystemString("cliente_Tarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_Tarifa_fk", value);
			}
		}
		
		public virtual System.String ClienteGrupoTarifaFk
		{
			get
			{
				return base.GetSystemString("cliente_GrupoTarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_GrupoTarifa_fk", value);
			}
		}
		
		public virtual System.Int32? ClienteZonaFk
		{
			get
			{
				return base.GetSystemInt32("cliente_Zona_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_Zona_fk", value);
			}
		}
		
		/// <summary>
		/// The three agente key columns are independent Int32 properties; none of their setters
		/// clear a cached object.
		/// </summary>
		public virtual System.Int32? ClienteAgente1Fk
		{
			get
			{
				return base.GetSystemInt32("cliente_agente1_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente1_fk", value);
			}
		}
		
		public virtual System.Int32? ClienteAgente2Fk
		{
			get
			{
				return base.GetSystemInt32("cliente_agente2_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente2_fk", value);
			}
		}
		
		public virtual System.Int32? ClienteAgente3Fk
		{
			get
			{
				return base.GetSystemInt32("cliente_agente3_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente3_fk", value);
			}
		}
		
		/// <summary>
		/// The three coms values are decimals, which keep their scale, so 2.50m reads through str
		/// as "2.50" rather than "2.5" under a culture with a dot separator.
		/// </summary>
		public virtual System.Decimal? ClienteComs1
		{
			get
			{
				return base.GetSystemDecimal("cliente_coms1");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms1", value);
			}
		}
		
		public virtual System.Decimal? ClienteComs2
		{
			get
			{
				return base.GetSystemDecimal("cliente_coms2");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms2", value);
			}
		}
		
		public virtual System.Decimal? ClienteComs3
		{
			get
			{
				return base.GetSystemDecimal("cliente_coms3");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms3", value);
			}
		}
		
		public virtual System.Boolean? ClienteEsempresa
		{
			get
			{
				return base.GetSystemBoolean("cliente_esempresa");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_esempresa", value);
			}
		}
		
		public virtual System.String ClienteFechafactura
		{
			get
			{
				return base.GetSystemString("cliente_fechafactura");
			}
			
			set
			{
				base.SetSystemString("cliente_fechafactura", value);
			}
		}
		
		public virtual System.Int32? ClienteDiasaviso
		{
			get
			{
				return base.GetSystemInt32("cliente_diasaviso");
			}
			
			set
			{
				base.SetSystemInt32("cliente_diasaviso", value);
			}
		}
		
		public virtual System.Boolean? ClienteAlbaranSinValorar
		{
			get
			{
				return base.GetSystemBoolean("cliente_albaranSinValorar");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_albaranSinValorar", value);
			}
		}
		
		public virtual System.Boolean? ClienteEnvioPorAgencia
		{
			get
			{
				return base.GetSystemBoolean("cliente_envioPorAgencia");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_envioPorAgencia", value);
			}
		}
		
		public virtual System.DateTime? ClienteSaldoinicialfecha
		{
			get
			{
				return base.GetSystemDateTime("cliente_saldoinicialfecha");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_saldoinicialfecha", value);
			}
		}
		
		public virtual System.Decimal? ClienteSaldoinicial
		{
			get
			{
				return base.GetSystemDecimal("cliente_saldoinicial");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldoinicial", value);
			}
		}
		
		public virtual System.String ClientePersonacontacto
		{
			get
			{
				return base.GetSystemString("cliente_personacontacto");
			}
			
			set
			{
				base.SetSystemString("cliente_personacontacto", value);
			}
		}
		
		public virtual System.String ClienteSeriepordefecto
		{
			get
			{
				return base.GetSystemString("cliente_seriepordefecto");
			}
			
			set
			{
				base.SetSystemString("cliente_seriepordefecto", value);
			}
		}
		
		public virtual System.String ClientePassword
		{
			get
			{
				return base.GetSystemString("cliente_password");
			}
			
			set
			{
				base.SetSystemString("cliente_password", value);
			}
		}
		
		/// <summary>
		/// The column literals from here through Localidad_Arma_Otra use capitalised words joined
		/// by underscores, so these property names are not a mechanical transform of their column
		/// names.
		/// </summary>
		public virtual System.String PermisoArmaLarga
		{
			get
			{
				return base.GetSystemString("Permiso_Arma_Larga");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Larga", value);
			}
		}
		
		public virtual System.DateTime? FechaArmaLarga
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Arma_Larga");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Larga", value);
			}
		}
		
		public virtual System.String LocalidadArmaLarga
		{
			get
			{
				return base.GetSystemString("Localidad_Arma_Larga");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Larga", value);
			}
		}
		
		public virtual System.String PermisoArmaRayada
		{
			get
			{
				return base.GetSystemString("Permiso_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Rayada", value);
			}
		}
		
		public virtual System.DateTime? FechaArmaRayada
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Rayada", value);
			}
		}
		
		public virtual System.String LocalidadArmaRayada
		{
			get
			{
				return base.GetSystemString("Localidad_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Rayada", value);
			}
		}
		
		public virtual System.String PermisoArmaOtra
		{
			get
			{
				return base.GetSystemString("Permiso_Arma_Otra");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Otra", value);
			}
		}
		
		public virtual System.DateTime? FechaArmaOtra
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Arma_Otra");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Otra", value);
			}
		}
		
		public virtual System.String LocalidadArmaOtra
		{
			get
			{
				return base.GetSystemString("Localidad_Arma_Otra");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Otra", value);
			}
		}
		
		/// <summary>
		/// The column literal Cliente_Sin_Iva starts with a capital C, unlike the cliente_ prefix
		/// used by the other customer columns.
		/// </summary>
		public virtual System.Boolean? ClienteSinIva
		{
			get
			{
				return base.GetSystemBoolean("Cliente_Sin_Iva");
			}
			
			set
			{
				base.SetSystemBoolean("Cliente_Sin_Iva", value);
			}
		}
		
		public virtual System.Boolean? ClienteSujetoRetencion
		{
			get
			{
				return base.GetSystemBoolean("cliente_SujetoRetencion");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_SujetoRetencion", value);
			}
		}
		
		public virtual System.Boolean? ClienteYoMismo
		{
			get
			{
				return base.GetSystemBoolean("cliente_yo_mismo");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_yo_mismo", value);
			}
		}
		
		/// <summary>
		/// Four almacen Int32 columns follow, each with an Int32-only case in SetProperty and a
		/// Convert.ToInt32 member in esStrings.
		/// </summary>
		public virtual System.Int32? ClienteAlmacenEntrada
		{
			get
			{
				return base.GetSystemInt32("cliente_almacen_entrada");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_entrada", value);
			}
		}
		
		public virtual System.Int32? ClienteAlmacenSalida
		{
			get
			{
				return base.GetSystemInt32("cliente_almacen_salida");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_salida", value);
			}
		}
		
		public virtual System.Int32? ClienteAlmacenClientes
		{
			get
			{
				return base.GetSystemInt32("cliente_almacen_clientes");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_clientes", value);
			}
		}
		
		public virtual System.Int32? ClienteAlmacenDesposito
		{
			get
			{
				return base.GetSystemInt32("cliente_almacen_desposito");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_desposito", value);
			}
		}
		
		/// <summary>
		/// The column literal cliente_respresentante uses the same spelling as the property, and
		/// both must keep it.
		/// </summary>
		public virtual System.String ClienteRespresentante
		{
			get
			{
				return base.GetSystemString("cliente_respresentante");
			}
			
			set
			{
				base.SetSystemString("cliente_respresentante", value);
			}
		}
		
		/// <summary>
		/// Both the property and its column literal spell Indentificacion; renaming one without the
		/// other, or without the SetProperty cases, would break the link between them.
		/// </summary>
		public virtual System.Int32? ClienteTipoIndentificacionRepresentante
		{
			get
			{
				return base.GetSystemInt32("cliente_tipoIndentificacion_Representante");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoIndentificacion_Representante", value);
			}
		}
		
		public virtual System.String ClienteIdentificacionFiscalRepresentante
		{
			get
			{
				return base.GetSystemString("cliente_identificacion_fiscal_Representante");
			}
			
			set
			{
				base.SetSystemString("cliente_identificacion_fiscal_Representante", value);
			}
		}
		
		public virtual System.String ClienteTipoComision
		{
			get
			{
				return base.GetSystemString("cliente_tipo_comision");
			}
			
			set
			{
				base.SetSystemString("cliente_tipo_comision", value);
			}
		}
		
		/// <summary>
		/// The only Int32 property tied to the ErpDistribuidores cache field.
		/// </summary>
		public virtual System.Int32? ClienteDistribuidor
		{
			get
			{
				return base.GetSystemInt32("cliente_distribuidor");
			}
			
			set
			{
				// When the base setter returns true, the cached ErpDistribuidores object is
				// cleared so an object matching the previous key is not kept next to the new
				// value; when it returns false, the cache is left as is.
				if(base.SetSystemInt32("cliente_distribuidor", value))
					this._UpToErpDistribuidoresByClienteDistribuidor = null;
			}
		}
		
		public virtual System.Decimal? ClienteDescuento
		{
			get
			{
				return base.GetSystemDecimal("cliente_descuento");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_descuento", value);
			}
		}
		
		public virtual System.Boolean? ClienteAviso
		{
			get
			{
				return base.GetSystemBoolean("cliente_aviso");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aviso", value);
			}
		}
		
		public virtual System.Int32? ClienteCodigoCnaeFk
		{
			get
			{
				return base.GetSystemInt32("cliente_codigo_cnae_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_codigo_cnae_fk", value);
			}
		}
		
		public virtual System.Int32? ClientePeriodoFk
		{
			get
			{
				return base.GetSystemInt32("cliente_periodo_fk");
			}
			
			set
			{
				// Same pattern as ClienteDistribuidor: a true result from the base setter drops
				// the cached ErpPeriodo object.
				if(base.SetSystemInt32("cliente_periodo_fk", value))
					this._UpToErpPeriodoByClientePeriodoFk = null;
			}
		}
		
		public virtual System.Int32? ClientePeriodoFac
		{
			get
			{
				return base.GetSystemInt32("cliente_periodo_fac");
			}
			
			set
			{
				base.SetSystemInt32("cliente_periodo_fac", value);
			}
		}
		
		public virtual System.Int32? ClienteEstadoFk
		{
			get
			{
				return base.GetSystemInt32("cliente_estado_fk");
			}
			
			set
			{
				// A true result from the base setter drops the cached ErpEstadoServicios object
				// tied to the old key.
				if(base.SetSystemInt32("cliente_estado_fk", value))
					this._UpToErpEstadoServiciosByClienteEstadoFk = null;
			}
		}
		
		public virtual System.Boolean? ClienteAdjuntarZip
		{
			get
			{
				return base.GetSystemBoolean("cliente_adjuntar_zip");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_adjuntar_zip", value);
			}
		}
		
		public virtual System.Int32? ClienteIdceges
		{
			get
			{
				return base.GetSystemInt32("cliente_idceges");
			}
			
			set
			{
				base.SetSystemInt32("cliente_idceges", value);
			}
		}
		
		public virtual System.Boolean? ClienteAplicaGarantiaTotal
		{
			get
			{
				return base.GetSystemBoolean("cliente_aplica_garantia_total");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aplica_garantia_total", value);
			}
		}
		
		public virtual System.Boolean? ClientePermisoProteccionDatos
		{
			get
			{
				return base.GetSystemBoolean("cliente_permiso_proteccion_datos");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_permiso_proteccion_datos", value);
			}
		}
		
		public virtual System.Boolean? ClienteAutorizacionSepa
		{
			get
			{
				return base.GetSystemBoolean("cliente_autorizacion_sepa");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_autorizacion_sepa", value);
			}
		}
		
		/// <summary>
		/// The column literal cliente_Tipo_Opera mixes capitals; keep it exactly as written so it
		/// matches the row's column.
		/// </summary>
		public virtual System.Int32? ClienteTipoOpera
		{
			get
			{
				return base.GetSystemInt32("cliente_Tipo_Opera");
			}
			
			set
			{
				base.SetSystemInt32("cliente_Tipo_Opera", value);
			}
		}
		
		public virtual System.Int32? ClienteTipoEnvio
		{
			get
			{
				return base.GetSystemInt32("cliente_tipo_envio");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipo_envio", value);
			}
		}
		
		public virtual System.Boolean? ClienteWebB2B
		{
			get
			{
				return base.GetSystemBoolean("cliente_web_B2B");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_web_B2B", value);
			}
		}
		
		public virtual System.String ClientePassB2B
		{
			get
			{
				return base.GetSystemString("cliente_pass_B2B");
			}
			
			set
			{
				base.SetSystemString("cliente_pass_B2B", value);
			}
		}
		
		public virtual System.String ClientePrefijoEnv
		{
			get
			{
				return base.GetSystemString("cliente_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("cliente_prefijo_env", value);
			}
		}
		
		public virtual System.String ClientePrefijoFac
		{
			get
			{
				return base.GetSystemString("cliente_prefijo_fac");
			}
			
			set
			{
				base.SetSystemString("cliente_prefijo_fac", value);
			}
		}
		
		public virtual System.Boolean? ClienteAutorizado
		{
			get
			{
				return base.GetSystemBoolean("cliente_autorizado");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_autorizado", value);
			}
		}
		
		public virtual System.Boolean? ClienteSinDetalle
		{
			get
			{
				return base.GetSystemBoolean("cliente_sin_detalle");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_sin_detalle", value);
			}
		}
		
		public virtual System.String ClienteUserApp
		{
			get
			{
				return base.GetSystemString("cliente_user_app");
			}
			
			set
			{
				base.SetSystemString("cliente_user_app", value);
			}
		}
		
		public virtual System.String ClientePwdApp
		{
			get
			{
				return base.GetSystemString("cliente_pwd_app");
			}
			
			set
			{
				base.SetSystemString("cliente_pwd_app", value);
			}
		}
		
		public virtual System.Decimal? ClienteGastoFinanciero
		{
			get
			{
				return base.GetSystemDecimal("cliente_gasto_financiero");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_gasto_financiero", value);
			}
		}
		
		public virtual System.Boolean? ClienteGarantiaBase
		{
			get
			{
				return base.GetSystemBoolean("cliente_garantia_base");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_garantia_base", value);
			}
		}
		
		public virtual System.Boolean? ClienteContado
		{
			get
			{
				return base.GetSystemBoolean("cliente_contado");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_contado", value);
			}
		}
		
		/// <summary>
		/// Last typed property; a column added to the table needs a property here, a case in each
		/// SetProperty switch and a matching esStrings member, since none of these are derived from
		/// the others.
		/// </summary>
		public virtual System.Boolean? ClienteAlumno
		{
			get
			{
				return base.GetSystemBoolean("cliente_alumno");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_alumno", value);
			}
		}

		/// <summary>
		/// Cached related objects, one per foreign-key column whose setter clears it. Protected
		/// internal, so subclasses and other code in the assembly can fill and read them; this
		/// class only ever sets them to null.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByClienteDistribuidor;
		/// <summary>
		/// Cleared by the ClienteEstadoFk setter when the base setter returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpEstadoServicios _UpToErpEstadoServiciosByClienteEstadoFk;
		/// <summary>
		/// Cleared by the ClientePeriodoFk setter when the base setter returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeriodo _UpToErpPeriodoByClientePeriodoFk;

		/// <summary>
		/// Lazily creates the string view on first access and reuses it afterwards.
		/// Browsable(false) hides it from design-time property browsers, which then show the typed
		/// properties instead of this nested object.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Prepares a query for this entity: its loaded results are delivered to OnQueryLoaded and
		/// it uses the entity's connection. It has to be applied before the query is loaded for
		/// these settings to take effect.
		/// </summary>
		protected void InitQuery(esErpClienteQuery query)
		{
			// Routes the loaded DataTable back into this entity through OnQueryLoaded, which also
			// enforces the single-row rule.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Takes the connection through the IEntity interface, so the query and the entity
			// share the same connection settings.
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Callback for loaded queries that returns PopulateEntity's result but throws if the table
		/// held more than one row. DebuggerNonUserCode makes the debugger treat it as non-user
		/// code, so stepping passes over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens before the row count check, so when the exception below is thrown
			// the entity already holds the extra rows.
			bool retVal = this.PopulateEntity(table);
			// An entity holds one record: a query returning 0 or 1 rows passes, as a primary key
			// lookup does, while a filter matching 2 rows throws.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpCliente can only hold one record of data");
			}
			return retVal;
		}

		/// <summary>
		/// Text view of the entity, used by SetProperty and reachable through str. Getters turn
		/// null into an empty string and otherwise call ToString; setters turn null or empty text
		/// into null and otherwise parse with Convert, which uses the current culture and throws
		/// FormatException or OverflowException on bad text.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps only a reference to the owning entity; every read and write goes through the
			/// entity's typed properties, so the view holds no values of its own.
			/// </summary>
			public esStrings(esErpCliente entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// A ClienteId of 42 reads as "42" and a null id reads as "", so an empty string and a
			/// missing value look the same here.
			/// </summary>
			public System.String ClienteId
			{
				get
				{
					System.Int32? data = entity.ClienteId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Null and empty text both clear the id; "42" stores 42, " " or "4x" throws
					// FormatException, and "3000000000" throws OverflowException because it
					// exceeds Int32.
					if(value == null || value.Length == 0)
						this.entity.ClienteId = null;
					else
						this.entity.ClienteId = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				// For string columns the round trip maps null to "" on read and "" back to null on
				// write, so an empty string is never stored through this view.
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodigo = null;
					else
						this.entity.ClienteCodigo = Convert.ToString(value);
				}
			}
			
			public System.String ClienteUserAlta
			{
				get
				{
					System.String data = entity.ClienteUserAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteUserAlta = null;
					else
						this.entity.ClienteUserAlta = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Reads use DateTime's current-culture general format, which includes the time, so a
			/// value at midnight still shows a time part.
			/// </summary>
			public System.String ClienteFechaAlta
			{
				get
				{
					System.DateTime? data = entity.ClienteFechaAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsing is culture-sensitive: text written day-first is read month-first
					// under a month-first culture, so ambiguous text can load a different date or
					// fail.
					if(value == null || value.Length == 0)
						this.entity.ClienteFechaAlta = null;
					else
						this.entity.ClienteFechaAlta = Convert.ToDateTime(value);
				}
			}
			
			public System.String ClienteUserMod
			{
				get
				{
					System.String data = entity.ClienteUserMod;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteUserMod = null;
					else
						this.entity.ClienteUserMod = Convert.ToString(value);
				}
			}
			
			public System.String ClienteFechaMod
			{
				get
				{
					System.DateTime? data = entity.ClienteFechaMod;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteFechaMod = null;
					else
						this.entity.ClienteFechaMod = Convert.ToDateTime(value);
				}
			}
			
			public System.String ClienteGrupoFk
			{
				get
				{
					System.String data = entity.ClienteGrupoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteGrupoFk = null;
					else
						this.entity.ClienteGrupoFk = Convert.ToString(value);
				}
			}
			
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteNombre = null;
					else
						this.entity.ClienteNombre = Convert.ToString(value);
				}
			}
			
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteRazonSocial = null;
					else
						this.entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.ClienteTipoIdentificacionFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoIdentificacionFk = null;
					else
						this.entity.ClienteTipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteIdentificacionFiscal
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteIdentificacionFiscal = null;
					else
						this.entity.ClienteIdentificacionFiscal = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoCalleEnv = null;
					else
						this.entity.ClienteTipoCalleEnv = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCalleEnv
			{
				get
				{
					System.String data = entity.ClienteCalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCalleEnv = null;
					else
						this.entity.ClienteCalleEnv = Convert.ToString(value);
				}
			}
			
			public System.String ClienteLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteLocalidadEnv = null;
					else
						this.entity.ClienteLocalidadEnv = Convert.ToString(value);
				}
			}
			
			public System.String ClienteProvEnvio
			{
				get
				{
					System.String data = entity.ClienteProvEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteProvEnvio = null;
					else
						this.entity.ClienteProvEnvio = Convert.ToString(value);
				}
			}
			
			public System.String ClientePaisEnvio
			{
				get
				{
					System.Int32? data = entity.ClientePaisEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePaisEnvio = null;
					else
						this.entity.ClientePaisEnvio = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCalleFact
			{
				get
				{
					System.String data = entity.ClienteCalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCalleFact = null;
					else
						this.entity.ClienteCalleFact = Convert.ToString(value);
				}
			}
			
			public System.String ClienteLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteLocalidadFact = null;
					else
						this.entity.ClienteLocalidadFact = Convert.ToString(value);
				}
			}
			
			public System.String ClienteProvinciaFact
			{
				get
				{
					System.String data = entity.ClienteProvinciaFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteProvinciaFact = null;
					else
						this.entity.ClienteProvinciaFact = Convert.ToString(value);
				}
			}
			
			public System.String ClientePaisFact
			{
				get
				{
					System.Int32? data = entity.ClientePaisFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePaisFact = null;
					else
						this.entity.ClientePaisFact = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCodPostalEnvio
			{
				get
				{
					System.String data = entity.ClienteCodPostalEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodPostalEnvio = null;
					else
						this.entity.ClienteCodPostalEnvio = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCodPostalFact
			{
				get
				{
					System.String data = entity.ClienteCodPostalFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodPostalFact = null;
					else
						this.entity.ClienteCodPostalFact = Convert.ToString(value);
				}
			}
			
			public System.String ClienteEmpresa
			{
				get
				{
					System.String data = entity.ClienteEmpresa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteEmpresa = null;
					else
						this.entity.ClienteEmpresa = Convert.ToString(value);
				}
			}
			
			public System.String ClienteDepartamento
			{
				get
				{
					System.String data = entity.ClienteDepartamento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteDepartamento = null;
					else
						this.entity.ClienteDepartamento = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCargo
			{
				get
				{
					System.String data = entity.ClienteCargo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCargo = null;
					else
						this.entity.ClienteCargo = Convert.ToString(value);
				}
			}
			
			public System.String ClienteClienteSitioWeb
			{
				get
				{
					System.String data = entity.ClienteClienteSitioWeb;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteClienteSitioWeb = null;
					else
						this.entity.ClienteClienteSitioWeb = Convert.ToString(value);
				}
			}
			
			public System.String ClienteEmail
			{
				get
				{
					System.String data = entity.ClienteEmail;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteEmail = null;
					else
						this.entity.ClienteEmail = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTelefono1
			{
				get
				{
					System.String data = entity.ClienteTelefono1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTelefono1 = null;
					else
						this.entity.ClienteTelefono1 = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTelefono2
			{
				get
				{
					System.String data = entity.ClienteTelefono2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTelefono2 = null;
					else
						this.entity.ClienteTelefono2 = Convert.ToString(value);
				}
			}
			
			public System.String ClienteFax
			{
				get
				{
					System.String data = entity.ClienteFax;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteFax = null;
					else
						this.entity.ClienteFax = Convert.ToString(value);
				}
			}
			
			public System.String ClienteMovil
			{
				get
				{
					System.String data = entity.ClienteMovil;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteMovil = null;
					else
						this.entity.ClienteMovil = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTipoCalleFact
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoCalleFact = null;
					else
						this.entity.ClienteTipoCalleFact = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteOLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteOLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteOLocalidadEnv = null;
					else
						this.entity.ClienteOLocalidadEnv = Convert.ToString(value);
				}
			}
			
			public System.String ClienteOLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteOLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteOLocalidadFact = null;
					else
						this.entity.ClienteOLocalidadFact = Convert.ToString(value);
				}
			}
			
			public System.String ClienteGrupoIva
			{
				get
				{
					System.String data = entity.ClienteGrupoIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteGrupoIva = null;
					else
						this.entity.ClienteGrupoIva = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCondicionPagoFk
			{
				get
				{
					System.Int32? data = entity.ClienteCondicionPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCondicionPagoFk = null;
					else
						this.entity.ClienteCondicionPagoFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Boolean reads give "True" or "False" from Boolean.ToString, which Convert.ToBoolean
			/// accepts back, so a value that was read can be written unchanged.
			/// </summary>
			public System.String ClienteBloqueoAlbaran
			{
				get
				{
					System.Boolean? data = entity.ClienteBloqueoAlbaran;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Only "true" or "false" in any letter case, with surrounding spaces allowed,
					// parse; "1", "0" or "si" throw FormatException.
					if(value == null || value.Length == 0)
						this.entity.ClienteBloqueoAlbaran = null;
					else
						this.entity.ClienteBloqueoAlbaran = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteBloqueoPedido
			{
				get
				{
					System.Boolean? data = entity.ClienteBloqueoPedido;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteBloqueoPedido = null;
					else
						this.entity.ClienteBloqueoPedido = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteCodigoContable
			{
				get
				{
					System.String data = entity.ClienteCodigoContable;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodigoContable = null;
					else
						this.entity.ClienteCodigoContable = Convert.ToString(value);
				}
			}
			
			public System.String ClienteObservacion
			{
				get
				{
					System.String data = entity.ClienteObservacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteObservacion = null;
					else
						this.entity.ClienteObservacion = Convert.ToString(value);
				}
			}
			
			public System.String ClienteDiapago
			{
				get
				{
					System.Int32? data = entity.ClienteDiapago;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteDiapago = null;
					else
						this.entity.ClienteDiapago = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAplicaRe
			{
				get
				{
					System.Boolean? data = entity.ClienteAplicaRe;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAplicaRe = null;
					else
						this.entity.ClienteAplicaRe = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Decimal reads use the current culture's separator, so 1.5 may read as "1,5"; writing
			/// it back under the same culture restores 1.5.
			/// </summary>
			public System.String ClienteCredito
			{
				get
				{
					System.Decimal? data = entity.ClienteCredito;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal also uses the current culture, so text written with a
					// different decimal separator than the culture's can be misread or rejected.
					if(value == null || value.Length == 0)
						this.entity.ClienteCredito = null;
					else
						this.entity.ClienteCredito = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClientePersoContacto
			{
				get
				{
					System.String data = entity.ClientePersoContacto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePersoContacto = null;
					else
						this.entity.ClientePersoContacto = Convert.ToString(value);
				}
			}
			
			public System.String ClienteCodAgente
			{
				get
				{
					System.String data = entity.ClienteCodAgente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodAgente = null;
					else
						this.entity.ClienteCodAgente = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// A null flag reads as "", not "False", so code comparing the text with "False" sees a
			/// missing value as neither state.
			/// </summary>
			public System.String ClienteActivo
			{
				get
				{
					System.Boolean? data = entity.ClienteActivo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteActivo = null;
					else
						this.entity.ClienteActivo = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteSaldo
			{
				get
				{
					System.Decimal? data = entity.ClienteSaldo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSaldo = null;
					else
						this.entity.ClienteSaldo = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteTarifaFk
			{
				get
				{
					System.String data = entity.ClienteTarifaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTarifaFk = null;
					else
						this.entity.ClienteTarifaFk = Convert.ToString(value);
				}
			}
			
			public System.String ClienteGrupoTarifaFk
			{
				get
				{
					System.String data = entity.ClienteGrupoTarifaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteGrupoTarifaFk = null;
					else
						this.entity.ClienteGrupoTarifaFk = Convert.ToString(value);
				}
			}
			
			public System.String ClienteZonaFk
			{
				get
				{
					System.Int32? data = entity.ClienteZonaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteZonaFk = null;
					else
						this.entity.ClienteZonaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAgente1Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente1Fk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAgente1Fk = null;
					else
						this.entity.ClienteAgente1Fk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAgente2Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente2Fk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAgente2Fk = null;
					else
						this.entity.ClienteAgente2Fk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAgente3Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente3Fk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAgente3Fk = null;
					else
						this.entity.ClienteAgente3Fk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteComs1
			{
				get
				{
					System.Decimal? data = entity.ClienteComs1;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteComs1 = null;
					else
						this.entity.ClienteComs1 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteComs2
			{
				get
				{
					System.Decimal? data = entity.ClienteComs2;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteComs2 = null;
					else
						this.entity.ClienteComs2 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteComs3
			{
				get
				{
					System.Decimal? data = entity.ClienteComs3;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteComs3 = null;
					else
						this.entity.ClienteComs3 = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteEsempresa
			{
				get
				{
					System.Boolean? data = entity.ClienteEsempresa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteEsempresa = null;
					else
						this.entity.ClienteEsempresa = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteFechafactura
			{
				get
				{
					System.String data = entity.ClienteFechafactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteFechafactura = null;
					else
						this.entity.ClienteFechafactura = Convert.ToString(value);
				}
			}
			
			public System.String ClienteDiasaviso
			{
				get
				{
					System.Int32? data = entity.ClienteDiasaviso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteDiasaviso = null;
					else
						this.entity.ClienteDiasaviso = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAlbaranSinValorar
			{
				get
				{
					System.Boolean? data = entity.ClienteAlbaranSinValorar;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlbaranSinValorar = null;
					else
						this.entity.ClienteAlbaranSinValorar = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteEnvioPorAgencia
			{
				get
				{
					System.Boolean? data = entity.ClienteEnvioPorAgencia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteEnvioPorAgencia = null;
					else
						this.entity.ClienteEnvioPorAgencia = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteSaldoinicialfecha
			{
				get
				{
					System.DateTime? data = entity.ClienteSaldoinicialfecha;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSaldoinicialfecha = null;
					else
						this.entity.ClienteSaldoinicialfecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String ClienteSaldoinicial
			{
				get
				{
					System.Decimal? data = entity.ClienteSaldoinicial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSaldoinicial = null;
					else
						this.entity.ClienteSaldoinicial = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClientePersonacontacto
			{
				get
				{
					System.String data = entity.ClientePersonacontacto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePersonacontacto = null;
					else
						this.entity.ClientePersonacontacto = Convert.ToString(value);
				}
			}
			
			public System.String ClienteSeriepordefecto
			{
				get
				{
					System.String data = entity.ClienteSeriepordefecto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSeriepordefecto = null;
					else
						this.entity.ClienteSeriepordefecto = Convert.ToString(value);
				}
			}
			
			public System.String ClientePassword
			{
				get
				{
					System.String data = entity.ClientePassword;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePassword = null;
					else
						this.entity.ClientePassword = Convert.ToString(value);
				}
			}
			
			public System.String PermisoArmaLarga
			{
				get
				{
					System.String data = entity.PermisoArmaLarga;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PermisoArmaLarga = null;
					else
						this.entity.PermisoArmaLarga = Convert.ToString(value);
				}
			}
			
			public System.String FechaArmaLarga
			{
				get
				{
					System.DateTime? data = entity.FechaArmaLarga;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.FechaArmaLarga = null;
					else
						this.entity.FechaArmaLarga = Convert.ToDateTime(value);
				}
			}
			
			public System.String LocalidadArmaLarga
			{
				get
				{
					System.String data = entity.LocalidadArmaLarga;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.LocalidadArmaLarga = null;
					else
						this.entity.LocalidadArmaLarga = Convert.ToString(value);
				}
			}
			
			public System.String PermisoArmaRayada
			{
				get
				{
					System.String data = entity.PermisoArmaRayada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PermisoArmaRayada = null;
					else
						this.entity.PermisoArmaRayada = Convert.ToString(value);
				}
			}
			
			public System.String FechaArmaRayada
			{
				get
				{
					System.DateTime? data = entity.FechaArmaRayada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.FechaArmaRayada = null;
					else
						this.entity.FechaArmaRayada = Convert.ToDateTime(value);
				}
			}
			
			public System.String LocalidadArmaRayada
			{
				get
				{
					System.String data = entity.LocalidadArmaRayada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.LocalidadArmaRayada = null;
					else
						this.entity.LocalidadArmaRayada = Convert.ToString(value);
				}
			}
			
			public System.String PermisoArmaOtra
			{
				get
				{
					System.String data = entity.PermisoArmaOtra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.PermisoArmaOtra = null;
					else
						this.entity.PermisoArmaOtra = Convert.ToString(value);
				}
			}
			
			public System.String FechaArmaOtra
			{
				get
				{
					System.DateTime? data = entity.FechaArmaOtra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.FechaArmaOtra = null;
					else
						this.entity.FechaArmaOtra = Convert.ToDateTime(value);
				}
			}
			
			public System.String LocalidadArmaOtra
			{
				get
				{
					System.String data = entity.LocalidadArmaOtra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.LocalidadArmaOtra = null;
					else
						this.entity.LocalidadArmaOtra = Convert.ToString(value);
				}
			}
			
			public System.String ClienteSinIva
			{
				get
				{
					System.Boolean? data = entity.ClienteSinIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSinIva = null;
					else
						this.entity.ClienteSinIva = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteSujetoRetencion
			{
				get
				{
					System.Boolean? data = entity.ClienteSujetoRetencion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSujetoRetencion = null;
					else
						this.entity.ClienteSujetoRetencion = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteYoMismo
			{
				get
				{
					System.Boolean? data = entity.ClienteYoMismo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteYoMismo = null;
					else
						this.entity.ClienteYoMismo = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteAlmacenEntrada
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenEntrada;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlmacenEntrada = null;
					else
						this.entity.ClienteAlmacenEntrada = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAlmacenSalida
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenSalida;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlmacenSalida = null;
					else
						this.entity.ClienteAlmacenSalida = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAlmacenClientes
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenClientes;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlmacenClientes = null;
					else
						this.entity.ClienteAlmacenClientes = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAlmacenDesposito
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenDesposito;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlmacenDesposito = null;
					else
						this.entity.ClienteAlmacenDesposito = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteRespresentante
			{
				get
				{
					System.String data = entity.ClienteRespresentante;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteRespresentante = null;
					else
						this.entity.ClienteRespresentante = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// The view member keeps the Indentificacion spelling so SetProperty's string switch
			/// can reach it under the same name.
			/// </summary>
			public System.String ClienteTipoIndentificacionRepresentante
			{
				get
				{
					System.Int32? data = entity.ClienteTipoIndentificacionRepresentante;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoIndentificacionRepresentante = null;
					else
						this.entity.ClienteTipoIndentificacionRepresentante = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteIdentificacionFiscalRepresentante
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscalRepresentante;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteIdentificacionFiscalRepresentante = null;
					else
						this.entity.ClienteIdentificacionFiscalRepresentante = Convert.ToString(value);
				}
			}
			
			public System.String ClienteTipoComision
			{
				get
				{
					System.String data = entity.ClienteTipoComision;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoComision = null;
					else
						this.entity.ClienteTipoComision = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Writing through the view still goes through the entity's ClienteDistribuidor setter,
			/// so the cached ErpDistribuidores object is cleared the same way.
			/// </summary>
			public System.String ClienteDistribuidor
			{
				get
				{
					System.Int32? data = entity.ClienteDistribuidor;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteDistribuidor = null;
					else
						this.entity.ClienteDistribuidor = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteDescuento
			{
				get
				{
					System.Decimal? data = entity.ClienteDescuento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteDescuento = null;
					else
						this.entity.ClienteDescuento = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteAviso
			{
				get
				{
					System.Boolean? data = entity.ClienteAviso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAviso = null;
					else
						this.entity.ClienteAviso = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteCodigoCnaeFk
			{
				get
				{
					System.Int32? data = entity.ClienteCodigoCnaeFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteCodigoCnaeFk = null;
					else
						this.entity.ClienteCodigoCnaeFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Goes through the ClientePeriodoFk setter and so can clear the cached ErpPeriodo
			/// object.
			/// </summary>
			public System.String ClientePeriodoFk
			{
				get
				{
					System.Int32? data = entity.ClientePeriodoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePeriodoFk = null;
					else
						this.entity.ClientePeriodoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClientePeriodoFac
			{
				get
				{
					System.Int32? data = entity.ClientePeriodoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePeriodoFac = null;
					else
						this.entity.ClientePeriodoFac = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Goes through the ClienteEstadoFk setter and so can clear the cached
			/// ErpEstadoServicios object.
			/// </summary>
			public System.String ClienteEstadoFk
			{
				get
				{
					System.Int32? data = entity.ClienteEstadoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteEstadoFk = null;
					else
						this.entity.ClienteEstadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAdjuntarZip
			{
				get
				{
					System.Boolean? data = entity.ClienteAdjuntarZip;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAdjuntarZip = null;
					else
						this.entity.ClienteAdjuntarZip = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteIdceges
			{
				get
				{
					System.Int32? data = entity.ClienteIdceges;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteIdceges = null;
					else
						this.entity.ClienteIdceges = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteAplicaGarantiaTotal
			{
				get
				{
					System.Boolean? data = entity.ClienteAplicaGarantiaTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAplicaGarantiaTotal = null;
					else
						this.entity.ClienteAplicaGarantiaTotal = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClientePermisoProteccionDatos
			{
				get
				{
					System.Boolean? data = entity.ClientePermisoProteccionDatos;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePermisoProteccionDatos = null;
					else
						this.entity.ClientePermisoProteccionDatos = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteAutorizacionSepa
			{
				get
				{
					System.Boolean? data = entity.ClienteAutorizacionSepa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAutorizacionSepa = null;
					else
						this.entity.ClienteAutorizacionSepa = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteTipoOpera
			{
				get
				{
					System.Int32? data = entity.ClienteTipoOpera;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoOpera = null;
					else
						this.entity.ClienteTipoOpera = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteTipoEnvio
			{
				get
				{
					System.Int32? data = entity.ClienteTipoEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteTipoEnvio = null;
					else
						this.entity.ClienteTipoEnvio = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteWebB2B
			{
				get
				{
					System.Boolean? data = entity.ClienteWebB2B;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteWebB2B = null;
					else
						this.entity.ClienteWebB2B = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClientePassB2B
			{
				get
				{
					System.String data = entity.ClientePassB2B;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePassB2B = null;
					else
						this.entity.ClientePassB2B = Convert.ToString(value);
				}
			}
			
			public System.String ClientePrefijoEnv
			{
				get
				{
					System.String data = entity.ClientePrefijoEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePrefijoEnv = null;
					else
						this.entity.ClientePrefijoEnv = Convert.ToString(value);
				}
			}
			
			public System.String ClientePrefijoFac
			{
				get
				{
					System.String data = entity.ClientePrefijoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePrefijoFac = null;
					else
						this.entity.ClientePrefijoFac = Convert.ToString(value);
				}
			}
			
			public System.String ClienteAutorizado
			{
				get
				{
					System.Boolean? data = entity.ClienteAutorizado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAutorizado = null;
					else
						this.entity.ClienteAutorizado = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteSinDetalle
			{
				get
				{
					System.Boolean? data = entity.ClienteSinDetalle;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteSinDetalle = null;
					else
						this.entity.ClienteSinDetalle = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteUserApp
			{
				get
				{
					System.String data = entity.ClienteUserApp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteUserApp = null;
					else
						this.entity.ClienteUserApp = Convert.ToString(value);
				}
			}
			
			public System.String ClientePwdApp
			{
				get
				{
					System.String data = entity.ClientePwdApp;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClientePwdApp = null;
					else
						this.entity.ClientePwdApp = Convert.ToString(value);
				}
			}
			
			public System.String ClienteGastoFinanciero
			{
				get
				{
					System.Decimal? data = entity.ClienteGastoFinanciero;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteGastoFinanciero = null;
					else
						this.entity.ClienteGastoFinanciero = Convert.ToDecimal(value);
				}
			}
			
			public System.String ClienteGarantiaBase
			{
				get
				{
					System.Boolean? data = entity.ClienteGarantiaBase;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteGarantiaBase = null;
					else
						this.entity.ClienteGarantiaBase = Convert.ToBoolean(value);
				}
			}
			
			public System.String ClienteContado
			{
				get
				{
					System.Boolean? data = entity.ClienteContado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteContado = null;
					else
						this.entity.ClienteContado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Last member of the view; a column added to the entity needs a matching member here,
			/// because SetProperty's string branch refers to it through str.
			/// </summary>
			public System.String ClienteAlumno
			{
				get
				{
					System.Boolean? data = entity.ClienteAlumno;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.ClienteAlumno = null;
					else
						this.entity.ClienteAlumno = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// Set once by the constructor and never reassigned; because str caches one view per
			/// entity, the entity and its view refer to each other.
			/// </summary>
			private esErpCliente entity;
		}
	}
}
