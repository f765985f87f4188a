/*
 * Exposes one row of the LogErpAlbaranCliente table as a typed entity built on the EntitySpaces
 * esEntity base. Loading by primary key takes one of two paths. The dynamic path uses a query that
 * a derived class supplies by overriding GetDynamicQuery, and its results come back through
 * OnQueryLoaded, which refuses more than one row. The stored-procedure path uses the procedure
 * named by es.spLoadByPrimaryKey. Each typed property reads and writes one named column through
 * the base Get/Set helpers, and the nested esStrings wrapper, reached through str, converts the
 * same columns to and from text. SetProperty and SetProperties assign columns by property name:
 * strings and nulls go through str, and other values go through the typed properties after an
 * exact runtime type check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable lets formatter-based serialization accept the entity type. The cached esStrings
	/// instance is excluded by its NonSerialized field further down, and str rebuilds it on first
	/// use after deserialization.
	/// </summary>
	[Serializable]
	public abstract class esLogErpAlbaranCliente : esEntity
	{
		/// <summary>
		/// Adds nothing of its own. The row comes later from a load or from AddNew, and SetProperty
		/// calls AddNew itself when Row is still null.
		/// </summary>
		public esLogErpAlbaranCliente()
		{
		}	
	
		/// <summary>
		/// Hands an existing DataRow to the esEntity base. The typed properties below then address
		/// that row's columns by the literal names they use, such as albaranCliente_Id or
		/// Fecha_Registro.
		/// </summary>
		public esLogErpAlbaranCliente(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
        /// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="es.SqlAccessType">Connection.DynamicSQL = Dynamic SQL, Connection.StoredProcedure = Stored Procedure</param> 
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
				{						     
		    // The access mode comes from the entity's configured connection. Any value other than
		    // DynamicSQL, not only StoredProcedure, falls through to the stored-procedure path.
		    if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
		        return this.LoadByPrimaryKeyDynamic(id);
		    else
		        return this.LoadByPrimaryKeyStoredProcedure(id);
		}

        /// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="es.SqlAccessType">Connection.DynamicSQL = Dynamic SQL, Connection.StoredProcedure = Stored Procedure</param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{						     
		    // Same dispatch as the one-argument overload, but the caller picks the mode for this
		    // call and es.Connection.SqlAccessType is ignored. Choosing DynamicSQL still needs
		    // GetDynamicQuery to return a query.
		    if (sqlAccessType == esSqlAccessType.DynamicSQL)
		        return this.LoadByPrimaryKeyDynamic(id);
		    else
		        return this.LoadByPrimaryKeyStoredProcedure(id); 
		}

		#endregion
		
		#region LinqSupport
		
		/// <summary>
		/// Hook for the dynamic path. LoadByPrimaryKeyDynamic calls it and then calls Where on the
		/// result, so a concrete subclass has to override it and return a query for this entity.
		/// </summary>
		protected virtual esLogErpAlbaranClienteQuery GetDynamicQuery()
		{
			// With no override, LoadByPrimaryKeyDynamic reaches query.Where on a null reference
			// and throws NullReferenceException, so only the stored-procedure path works on this
			// class alone.
			return null;
		}
			
		#endregion
		
		#region Dynamic Load By Primary Key (private)
		
	    /// <summary>
	    /// Adds one condition on the Id column to the query supplied by GetDynamicQuery and lets
	    /// the query load itself. The boolean from query.Load goes back unchanged to whichever
	    /// LoadByPrimaryKey overload called it.
	    /// </summary>
	    private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{			
			// The query is used exactly as the override returns it. If it was prepared with
			// InitQuery, its loaded table is routed to OnQueryLoaded and it runs on this entity's
			// connection.
			esLogErpAlbaranClienteQuery query = this.GetDynamicQuery();
            // query.Id == id does not compare anything at once. The query column's overloaded ==
            // builds a filter object that Where adds, so an id of 15 becomes the condition Id = 15
            // in the statement the query generates.
            query.Where(query.Id == id);
            // Runs the query. With the delegate set by InitQuery, the resulting table reaches
            // OnQueryLoaded, which throws if more than one row came back, so a key match of one
            // row or none is the expected outcome.
            return query.Load();
		}
		
		#endregion
		
		#region Stored Procedure Load By Primary Key (private)
		
		/// <summary>
		/// Stored-procedure path. The procedure name is not fixed here but read from
		/// es.spLoadByPrimaryKey, and the key travels as a single named parameter.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// A fresh parameter collection per call, so nothing from an earlier load is carried
			// into this one.
			esParameters parms = new esParameters();
			// The name Id has to match the procedure's parameter name. The value is the plain
			// Int32, for example 15; there is no null case, because both public overloads take a
			// non-nullable int.
			parms.Add("Id", id);
			// Calls the esEntity Load overload directly instead of going through a query object,
			// so OnQueryLoaded and its one-row check are not involved on this path.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region esLogErpAlbaranCliente 'Linq' Helpers		
		
		/// <summary>
		/// Applies a batch of name/value pairs by calling SetProperty once per key, in the
		/// dictionary's own enumeration order. An unknown name throws partway through, and the
		/// pairs already applied stay in the row.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Iterating Keys and then indexing values per key means every key is looked up again.
			// Keys must be strings, because the foreach casts each key to string and any other key
			// type throws InvalidCastException.
			foreach(string propertyName in values.Keys)
			{
				// The value may be null. SetProperty then treats it like a string and, for names
				// that have a string case, clears the column through str.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns one column by property name and picks a path from the runtime type of value.
		/// Null or string goes through the esStrings converters. Any other type reaches the typed
		/// property only on an exact type match. Names the metadata does not know fall back to a
		/// raw DataRow write or an exception.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Guarantees a row to write into. On an entity that was never loaded, the first
			// SetProperty creates one through AddNew, and later calls write to that same row.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, not column name. FindByPropertyName("FechaRegistro")
			// finds the metadata, while "Fecha_Registro" finds none and drops to the raw DataRow
			// branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			// When metadata is found, the value is routed through one of the two switches. A name
			// that is in the metadata but has no case in the chosen switch stores nothing and
			// throws nothing.
			if (col != null)
			{
				// The type is compared by its full name, so only null or a System.String takes
				// this branch. For example, SetProperty("AlbaranClienteNum", "42") becomes
				// str.AlbaranClienteNum = "42", which parses to 42.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A string Id is parsed by esStrings.Id. "15" sets Id to 15, null or
						// zero-length text sets it to null, and text such as "abc" throws
						// FormatException from Convert.ToInt32 out of SetProperty.
						case "Id": this.str.Id = (string)value; break;							
						// Text for this column goes through Convert.ToDateTime with the current
						// culture, so day-first text parses as intended only under a culture whose
						// short date pattern is day-first.
						case "FechaRegistro": this.str.FechaRegistro = (string)value; break;							
						// String columns pass through unchanged, except that null and zero-length
						// text both end up as null in the row.
						case "Operacion": this.str.Operacion = (string)value; break;							
						case "AlbaranClienteId": this.str.AlbaranClienteId = (string)value; break;							
						case "AlbaranClienteNum": this.str.AlbaranClienteNum = (string)value; break;							
						// Same date parsing as FechaRegistro. A null value arriving here clears
						// albaranCliente_Fecha instead of being ignored, because null is routed to
						// this string switch.
						case "AlbaranClienteFecha": this.str.AlbaranClienteFecha = (string)value; break;							
						case "AlbaranClienteSerie": this.str.AlbaranClienteSerie = (string)value; break;							
						// Boolean text must be "True" or "False" in any letter case, with
						// surrounding spaces allowed. "1" or "yes" throws FormatException from
						// Convert.ToBoolean.
						case "AlbaranClienteActivo": this.str.AlbaranClienteActivo = (string)value; break;							
						// Decimal text is parsed with the current culture. For example, "12,5"
						// gives 12.5 only under a culture whose decimal separator is a comma.
						case "AlbaranClienteBaseImp": this.str.AlbaranClienteBaseImp = (string)value; break;							
						case "AlbaranClienteIVA": this.str.AlbaranClienteIVA = (string)value; break;							
						case "AlbaranClienteRE": this.str.AlbaranClienteRE = (string)value; break;							
						// An Int32 column reached with text: "2" becomes 2, while "2.0" throws
						// FormatException, because Convert.ToInt32 on a string accepts no
						// fractional part.
						case "AlbaranClienteStatusFacturado": this.str.AlbaranClienteStatusFacturado = (string)value; break;							
						case "AlbaranClienteSerieFactura": this.str.AlbaranClienteSerieFactura = (string)value; break;							
						case "AlbaranClienteNumeroFactura": this.str.AlbaranClienteNumeroFactura = (string)value; break;							
						case "AlbaranClienteFechaFactura": this.str.AlbaranClienteFechaFactura = (string)value; break;							
						case "AlbaranClienteUserFactura": this.str.AlbaranClienteUserFactura = (string)value; break;							
						case "AlbaranClienteFechaUserFactura": this.str.AlbaranClienteFechaUserFactura = (string)value; break;							
						case "AlbaranClienteImporte": this.str.AlbaranClienteImporte = (string)value; break;							
						case "AlbaranClienteEjercicio": this.str.AlbaranClienteEjercicio = (string)value; break;							
						case "AlbaranClientePeriodo": this.str.AlbaranClientePeriodo = (string)value; break;							
						case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;							
						case "AlbaranClienteCligrupoFk": this.str.AlbaranClienteCligrupoFk = (string)value; break;							
						case "AlbaranClienteClinombre": this.str.AlbaranClienteClinombre = (string)value; break;							
						case "AlbaranClienteClirazonSocial": this.str.AlbaranClienteClirazonSocial = (string)value; break;							
						case "AlbaranClienteClitipoIdentificacionFk": this.str.AlbaranClienteClitipoIdentificacionFk = (string)value; break;							
						case "AlbaranClienteCliidentificacionFiscal": this.str.AlbaranClienteCliidentificacionFiscal = (string)value; break;							
						case "AlbaranClienteClitipoCalleEnv": this.str.AlbaranClienteClitipoCalleEnv = (string)value; break;							
						case "AlbaranClienteClicalleEnv": this.str.AlbaranClienteClicalleEnv = (string)value; break;							
						case "AlbaranClienteClilocalidadEnv": this.str.AlbaranClienteClilocalidadEnv = (string)value; break;							
						case "AlbaranClienteCliprovEnvio": this.str.AlbaranClienteCliprovEnvio = (string)value; break;							
						case "AlbaranClienteClipaisEnvio": this.str.AlbaranClienteClipaisEnvio = (string)value; break;							
						case "AlbaranClienteClicalleFact": this.str.AlbaranClienteClicalleFact = (string)value; break;							
						case "AlbaranClienteClilocalidadFact": this.str.AlbaranClienteClilocalidadFact = (string)value; break;							
						case "AlbaranClienteCliprovinciaFact": this.str.AlbaranClienteCliprovinciaFact = (string)value; break;							
						case "AlbaranClienteClipaisFact": this.str.AlbaranClienteClipaisFact = (string)value; break;							
						case "AlbaranClienteClicodPostalEnvio": this.str.AlbaranClienteClicodPostalEnvio = (string)value; break;							
						case "AlbaranClienteClicodPostalFact": this.str.AlbaranClienteClicodPostalFact = (string)value; break;							
						case "AlbaranClienteClitelefono": this.str.AlbaranClienteClitelefono = (string)value; break;							
						case "AlbaranClienteClitipoCalleFact": this.str.AlbaranClienteClitipoCalleFact = (string)value; break;							
						case "AlbaranClienteClioLocalidadEnv": this.str.AlbaranClienteClioLocalidadEnv = (string)value; break;							
						case "AlbaranClienteClioLocalidadFact": this.str.AlbaranClienteClioLocalidadFact = (string)value; break;							
						case "AlbaranClienteCligrupoIva": this.str.AlbaranClienteCligrupoIva = (string)value; break;							
						case "AlbaranClienteClicondicionPagoFk": this.str.AlbaranClienteClicondicionPagoFk = (string)value; break;							
						case "AlbaranClienteClibancoCodigo": this.str.AlbaranClienteClibancoCodigo = (string)value; break;							
						case "AlbaranClienteClibancoOficina": this.str.AlbaranClienteClibancoOficina = (string)value; break;							
						case "AlbaranClienteClibancoDC": this.str.AlbaranClienteClibancoDC = (string)value; break;							
						case "AlbaranClienteClibancoCuenta": this.str.AlbaranClienteClibancoCuenta = (string)value; break;							
						case "AlbaranClienteFalta": this.str.AlbaranClienteFalta = (string)value; break;							
						case "AlbaranClienteFmodifica": this.str.AlbaranClienteFmodifica = (string)value; break;							
						case "AlbaranClienteUserAlta": this.str.AlbaranClienteUserAlta = (string)value; break;							
						case "AlbaranClienteUserMod": this.str.AlbaranClienteUserMod = (string)value; break;							
						case "AlbaranClienteObservacion": this.str.AlbaranClienteObservacion = (string)value; break;							
						case "AlbaranClienteNotaInterna": this.str.AlbaranClienteNotaInterna = (string)value; break;							
						case "AlbaranClienteFacturaEjercicio": this.str.AlbaranClienteFacturaEjercicio = (string)value; break;							
						case "AlbaranClienteFacturaPeriodo": this.str.AlbaranClienteFacturaPeriodo = (string)value; break;							
						case "AlbaranClienteTipo": this.str.AlbaranClienteTipo = (string)value; break;							
						case "AlbaranClienteCajeroAlta": this.str.AlbaranClienteCajeroAlta = (string)value; break;							
						case "AlbaranClienteClitelefonoFact": this.str.AlbaranClienteClitelefonoFact = (string)value; break;							
						case "AlbaranClienteFacturaPagada": this.str.AlbaranClienteFacturaPagada = (string)value; break;							
						case "AlbaranClienteAlbaranPagado": this.str.AlbaranClienteAlbaranPagado = (string)value; break;							
						case "AlbaranClienteFactCondPagoFk": this.str.AlbaranClienteFactCondPagoFk = (string)value; break;							
						case "AlbaranClienteFacturaFk": this.str.AlbaranClienteFacturaFk = (string)value; break;							
						case "AlbaranClienteCliaplicaRE": this.str.AlbaranClienteCliaplicaRE = (string)value; break;							
						case "AlbaranClienteCaja": this.str.AlbaranClienteCaja = (string)value; break;							
						case "AlbaranClienteTipoVenta": this.str.AlbaranClienteTipoVenta = (string)value; break;							
						case "AlbaranClientePendiente": this.str.AlbaranClientePendiente = (string)value; break;							
						case "AlbaranClienteListado": this.str.AlbaranClienteListado = (string)value; break;							
						case "AlbaranClienteEnviado": this.str.AlbaranClienteEnviado = (string)value; break;							
						case "AlbaranClienteAgenteFk": this.str.AlbaranClienteAgenteFk = (string)value; break;							
						case "AlbaranClienteDetallecajaFk": this.str.AlbaranClienteDetallecajaFk = (string)value; break;							
						case "AlbaranClienteArqueado": this.str.AlbaranClienteArqueado = (string)value; break;							
						case "AlbaranClienteTraspasado": this.str.AlbaranClienteTraspasado = (string)value; break;							
						case "AlbaranClienteNumPresup": this.str.AlbaranClienteNumPresup = (string)value; break;							
						case "AlbaranClienteSeriePresup": this.str.AlbaranClienteSeriePresup = (string)value; break;							
						case "AlbaranClienteEjercicioPresup": this.str.AlbaranClienteEjercicioPresup = (string)value; break;							
						case "AlbaranClienteNumObra": this.str.AlbaranClienteNumObra = (string)value; break;							
						case "AlbaranClienteEjercicioObra": this.str.AlbaranClienteEjercicioObra = (string)value; break;							
						case "AlbaranClienteCancelado": this.str.AlbaranClienteCancelado = (string)value; break;							
						case "AlbaranClienteTotmanoobra": this.str.AlbaranClienteTotmanoobra = (string)value; break;							
						case "AlbaranClienteTotmaterial": this.str.AlbaranClienteTotmaterial = (string)value; break;							
						case "AlbaranClienteTotgastos": this.str.AlbaranClienteTotgastos = (string)value; break;							
						case "AlbaranClienteAlbProv": this.str.AlbaranClienteAlbProv = (string)value; break;							
						case "AlbaranClientePorcRetencion": this.str.AlbaranClientePorcRetencion = (string)value; break;							
						case "AlbaranClienteImporteRetencion": this.str.AlbaranClienteImporteRetencion = (string)value; break;							
						case "AlbaranClienteOConceptoDesc": this.str.AlbaranClienteOConceptoDesc = (string)value; break;							
						case "AlbaranClienteOConceptoImporte": this.str.AlbaranClienteOConceptoImporte = (string)value; break;							
						case "AlbaranClienteTotalCobrar": this.str.AlbaranClienteTotalCobrar = (string)value; break;							
						case "AlbaranclienteCodzona": this.str.AlbaranclienteCodzona = (string)value; break;							
						// The case label follows the property spelling AlbCliLineaCapitulo. The
						// column literal AlbCliLinea_capitulo used by the property would not match
						// here; it only reaches the raw-column fallback.
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;							
						case "AlbaranClienteNummovimiento": this.str.AlbaranClienteNummovimiento = (string)value; break;							
						// CecontaContab is matched without any albaranCliente prefix. Text "true"
						// sets it to true, and zero-length text clears it.
						case "CecontaContab": this.str.CecontaContab = (string)value; break;							
						case "AlbaranclienteFormaPagoWeb": this.str.AlbaranclienteFormaPagoWeb = (string)value; break;							
						case "AlbaranClienteBase1": this.str.AlbaranClienteBase1 = (string)value; break;							
						case "AlbaranClientePorcIva1": this.str.AlbaranClientePorcIva1 = (string)value; break;							
						case "AlbaranClienteImpIva1": this.str.AlbaranClienteImpIva1 = (string)value; break;							
						case "AlbaranClientePorcRec1": this.str.AlbaranClientePorcRec1 = (string)value; break;							
						case "AlbaranClienteImpRec1": this.str.AlbaranClienteImpRec1 = (string)value; break;							
						case "AlbaranClienteBase2": this.str.AlbaranClienteBase2 = (string)value; break;							
						case "AlbaranClientePorcIva2": this.str.AlbaranClientePorcIva2 = (string)value; break;							
						case "AlbaranClienteImpIva2": this.str.AlbaranClienteImpIva2 = (string)value; break;							
						case "AlbaranClientePorcRec2": this.str.AlbaranClientePorcRec2 = (string)value; break;							
						case "AlbaranClienteImpRec2": this.str.AlbaranClienteImpRec2 = (string)value; break;							
						case "AlbaranClienteBase3": this.str.AlbaranClienteBase3 = (string)value; break;							
						case "AlbaranClientePorcIva3": this.str.AlbaranClientePorcIva3 = (string)value; break;							
						case "AlbaranClienteImpIva3": this.str.AlbaranClienteImpIva3 = (string)value; break;							
						case "AlbaranClienteExenta": this.str.AlbaranClienteExenta = (string)value; break;							
						case "AlbaranClientePorcRec3": this.str.AlbaranClientePorcRec3 = (string)value; break;							
						case "AlbaranClienteImpRec3": this.str.AlbaranClienteImpRec3 = (string)value; break;							
						case "AlbaranClienteImpAsig": this.str.AlbaranClienteImpAsig = (string)value; break;							
						case "AlbaranClienteIdDelegacion": this.str.AlbaranClienteIdDelegacion = (string)value; break;							
						case "AlbaranClienteBaseRetencion": this.str.AlbaranClienteBaseRetencion = (string)value; break;							
						case "AlbaranClienteFllegada": this.str.AlbaranClienteFllegada = (string)value; break;							
						case "AlbaranClienteFsalida": this.str.AlbaranClienteFsalida = (string)value; break;							
						case "AlbaranClientePuertoCod": this.str.AlbaranClientePuertoCod = (string)value; break;							
						case "AlbaranClientePuertoNombre": this.str.AlbaranClientePuertoNombre = (string)value; break;							
						case "AlbaranClientePorcDto": this.str.AlbaranClientePorcDto = (string)value; break;							
						case "AlbaranClienteCantDto": this.str.AlbaranClienteCantDto = (string)value; break;							
						case "AlbaranClienteCodTarifa": this.str.AlbaranClienteCodTarifa = (string)value; break;							
						case "AlbaranclienteModoTarifa": this.str.AlbaranclienteModoTarifa = (string)value; break;							
						case "AlbaranclienteParteAvisoFk": this.str.AlbaranclienteParteAvisoFk = (string)value; break;							
						case "AlbaranclientePeriodoFacFk": this.str.AlbaranclientePeriodoFacFk = (string)value; break;							
						case "AlbaranclientePeriodoContrato": this.str.AlbaranclientePeriodoContrato = (string)value; break;							
						case "AlbaranclienteFentrega": this.str.AlbaranclienteFentrega = (string)value; break;							
						case "AlbaranclienteFdevolucion": this.str.AlbaranclienteFdevolucion = (string)value; break;							
						case "AlbaranclienteEstadoAlquilerFk": this.str.AlbaranclienteEstadoAlquilerFk = (string)value; break;							
						case "AlbaranclienteTerceroEntrega": this.str.AlbaranclienteTerceroEntrega = (string)value; break;							
						case "AlbaranclienteTerceroDevolucion": this.str.AlbaranclienteTerceroDevolucion = (string)value; break;							
						case "AlbaranclienteIdDepartamento": this.str.AlbaranclienteIdDepartamento = (string)value; break;							
						case "AlbaranclientePorcGarantia": this.str.AlbaranclientePorcGarantia = (string)value; break;							
						case "AlbaranclienteCertificacion": this.str.AlbaranclienteCertificacion = (string)value; break;							
						case "AlbaranclienteTransportistaFk": this.str.AlbaranclienteTransportistaFk = (string)value; break;							
						case "AlbaranclienteCamionFk": this.str.AlbaranclienteCamionFk = (string)value; break;							
						case "AlbaranclienteConductorFk": this.str.AlbaranclienteConductorFk = (string)value; break;							
						case "AlbaranclienteTotalLiquido": this.str.AlbaranclienteTotalLiquido = (string)value; break;							
						case "AlbaranclienteTitulo": this.str.AlbaranclienteTitulo = (string)value; break;							
						case "AlbaranclienteReferencia": this.str.AlbaranclienteReferencia = (string)value; break;							
						case "AlbaranclienteLicitacion": this.str.AlbaranclienteLicitacion = (string)value; break;							
						case "AlbaranclienteTipoOpera": this.str.AlbaranclienteTipoOpera = (string)value; break;							
						case "AlbaranclienteTeceroFk": this.str.AlbaranclienteTeceroFk = (string)value; break;							
						case "AlbaranclienteComisionDep": this.str.AlbaranclienteComisionDep = (string)value; break;							
						case "AlbaranclienteComisionTer": this.str.AlbaranclienteComisionTer = (string)value; break;							
						case "AlbaranclientePrefijoEnv": this.str.AlbaranclientePrefijoEnv = (string)value; break;							
						case "AlbaranclientePrefijoFac": this.str.AlbaranclientePrefijoFac = (string)value; break;							
						case "AlbaranclienteFacturaAcuenta": this.str.AlbaranclienteFacturaAcuenta = (string)value; break;							
						case "AlbaranclienteFechaEnvio": this.str.AlbaranclienteFechaEnvio = (string)value; break;							
						case "AlbaranclienteFechaRecepcion": this.str.AlbaranclienteFechaRecepcion = (string)value; break;							
						case "AlbaranclienteIdremolque": this.str.AlbaranclienteIdremolque = (string)value; break;							
						case "AlbaranclienteOriginalFk": this.str.AlbaranclienteOriginalFk = (string)value; break;							
						// Silicie accepts the text forms of a Boolean. "TRUE" and " false " parse;
						// "0" throws FormatException.
						case "Silicie": this.str.Silicie = (string)value; break;							
						// There is no string case for the two byte-array properties,
						// AlbaranClienteRowVersion and AlbaranclienteFirma. A null or string value
						// for those names leaves this switch without changing the row.
						case "FechaEnvSilicie": this.str.FechaEnvSilicie = (string)value; break;
					}
				}
				else
				{
					// Handles non-null, non-string values. Each case checks the exact runtime type
					// name before casting, so the casts cannot throw InvalidCastException; a
					// mismatched type, such as a long for Id, is skipped silently.
					switch (name)
					{
						// There is no case in this switch for string-typed properties such as
						// Operacion, so a non-string value like the int 5 for "Operacion" is
						// ignored rather than converted.
						case "Id":
							// Only a value whose runtime type is exactly System.Int32 passes. A
							// boxed int? that has a value boxes as Int32 and passes too, while
							// short, long or DBNull.Value fail and nothing is written.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						// A DateTime value is assigned as is. A DateTimeOffset has a different
						// type name and is skipped, and date text never reaches this switch.
						case "FechaRegistro":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRegistro = (System.DateTime?)value;
							break;
						case "AlbaranClienteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteId = (System.Int32?)value;
							break;
						case "AlbaranClienteNum":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNum = (System.Int32?)value;
							break;
						case "AlbaranClienteFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFecha = (System.DateTime?)value;
							break;
						// Boolean columns accept only a boxed bool. An Int32 of 0 or 1 fails the
						// check and leaves albaranCliente_Activo unchanged.
						case "AlbaranClienteActivo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteActivo = (System.Boolean?)value;
							break;
						// Decimal columns need a boxed decimal. A double such as 12.5 has runtime
						// type System.Double and is skipped, so callers must pass 12.5m.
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
						// Compares against "System.Byte[]", which is the name Type.ToString gives
						// a byte array. This is the only way SetProperty can assign
						// AlbaranClienteRowVersion, because the string switch has no case for it.
						case "AlbaranClienteRowVersion":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbaranClienteRowVersion = (System.Byte[])value;
							break;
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
						case "AlbaranClienteFacturaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteFacturaFk = (System.Int32?)value;
							break;
						case "AlbaranClienteCliaplicaRE":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteCliaplicaRE = (System.Boolean?)value;
							break;
						case "AlbaranClienteCaja":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteCaja = (System.Int32?)value;
							break;
						case "AlbaranClienteTipoVenta":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteTipoVenta = (System.Int32?)value;
							break;
						case "AlbaranClientePendiente":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePendiente = (System.Decimal?)value;
							break;
						case "AlbaranClienteListado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteListado = (System.Boolean?)value;
							break;
						case "AlbaranClienteEnviado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteEnviado = (System.Boolean?)value;
							break;
						case "AlbaranClienteAgenteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteAgenteFk = (System.Int32?)value;
							break;
						case "AlbaranClienteDetallecajaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteDetallecajaFk = (System.Int32?)value;
							break;
						case "AlbaranClienteArqueado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteArqueado = (System.Boolean?)value;
							break;
						case "AlbaranClienteTraspasado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteTraspasado = (System.Boolean?)value;
							break;
						case "AlbaranClienteNumPresup":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumPresup = (System.Int32?)value;
							break;
						case "AlbaranClienteNumObra":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteNumObra = (System.Int32?)value;
							break;
						case "AlbaranClienteCancelado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranClienteCancelado = (System.Boolean?)value;
							break;
						case "AlbaranClienteTotmanoobra":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotmanoobra = (System.Decimal?)value;
							break;
						case "AlbaranClienteTotmaterial":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotmaterial = (System.Decimal?)value;
							break;
						case "AlbaranClienteTotgastos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotgastos = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcRetencion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcRetencion = (System.Decimal?)value;
							break;
						case "AlbaranClienteImporteRetencion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImporteRetencion = (System.Decimal?)value;
							break;
						case "AlbaranClienteOConceptoImporte":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteOConceptoImporte = (System.Decimal?)value;
							break;
						case "AlbaranClienteTotalCobrar":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteTotalCobrar = (System.Decimal?)value;
							break;
						case "CecontaContab":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.CecontaContab = (System.Boolean?)value;
							break;
						case "AlbaranClienteBase1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBase1 = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcIva1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcIva1 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpIva1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpIva1 = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcRec1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcRec1 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpRec1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpRec1 = (System.Decimal?)value;
							break;
						case "AlbaranClienteBase2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBase2 = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcIva2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcIva2 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpIva2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpIva2 = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcRec2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcRec2 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpRec2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpRec2 = (System.Decimal?)value;
							break;
						case "AlbaranClienteBase3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBase3 = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcIva3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcIva3 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpIva3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpIva3 = (System.Decimal?)value;
							break;
						case "AlbaranClienteExenta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteExenta = (System.Decimal?)value;
							break;
						case "AlbaranClientePorcRec3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcRec3 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpRec3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpRec3 = (System.Decimal?)value;
							break;
						case "AlbaranClienteImpAsig":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteImpAsig = (System.Decimal?)value;
							break;
						case "AlbaranClienteIdDelegacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClienteIdDelegacion = (System.Int32?)value;
							break;
						case "AlbaranClienteBaseRetencion":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteBaseRetencion = (System.Decimal?)value;
							break;
						case "AlbaranClienteFllegada":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFllegada = (System.DateTime?)value;
							break;
						case "AlbaranClienteFsalida":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFsalida = (System.DateTime?)value;
							break;
						case "AlbaranClientePuertoCod":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranClientePuertoCod = (System.Int32?)value;
							break;
						case "AlbaranClientePorcDto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClientePorcDto = (System.Decimal?)value;
							break;
						case "AlbaranClienteCantDto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranClienteCantDto = (System.Decimal?)value;
							break;
						case "AlbaranclienteModoTarifa":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteModoTarifa = (System.Int32?)value;
							break;
						case "AlbaranclienteParteAvisoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteParteAvisoFk = (System.Int32?)value;
							break;
						case "AlbaranclientePeriodoFacFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclientePeriodoFacFk = (System.Int32?)value;
							break;
						case "AlbaranclientePeriodoContrato":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclientePeriodoContrato = (System.Int32?)value;
							break;
						// Same byte-array rule as AlbaranClienteRowVersion. A null for
						// "AlbaranclienteFirma" never arrives here, because null takes the string
						// branch, so SetProperty cannot clear this column.
						case "AlbaranclienteFirma":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.AlbaranclienteFirma = (System.Byte[])value;
							break;
						case "AlbaranclienteFentrega":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranclienteFentrega = (System.DateTime?)value;
							break;
						case "AlbaranclienteFdevolucion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranclienteFdevolucion = (System.DateTime?)value;
							break;
						case "AlbaranclienteEstadoAlquilerFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteEstadoAlquilerFk = (System.Int32?)value;
							break;
						case "AlbaranclienteTerceroEntrega":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteTerceroEntrega = (System.Int32?)value;
							break;
						case "AlbaranclienteTerceroDevolucion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteTerceroDevolucion = (System.Int32?)value;
							break;
						case "AlbaranclienteIdDepartamento":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteIdDepartamento = (System.Int32?)value;
							break;
						case "AlbaranclientePorcGarantia":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranclientePorcGarantia = (System.Decimal?)value;
							break;
						case "AlbaranclienteCertificacion":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranclienteCertificacion = (System.Boolean?)value;
							break;
						case "AlbaranclienteTransportistaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteTransportistaFk = (System.Int32?)value;
							break;
						case "AlbaranclienteCamionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteCamionFk = (System.Int32?)value;
							break;
						case "AlbaranclienteConductorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteConductorFk = (System.Int32?)value;
							break;
						case "AlbaranclienteTotalLiquido":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbaranclienteTotalLiquido = (System.Decimal?)value;
							break;
						case "AlbaranclienteTipoOpera":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteTipoOpera = (System.Int32?)value;
							break;
						case "AlbaranclienteTeceroFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteTeceroFk = (System.Int32?)value;
							break;
						case "AlbaranclienteComisionDep":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteComisionDep = (System.Int32?)value;
							break;
						case "AlbaranclienteComisionTer":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteComisionTer = (System.Int32?)value;
							break;
						case "AlbaranclienteFacturaAcuenta":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AlbaranclienteFacturaAcuenta = (System.Boolean?)value;
							break;
						case "AlbaranclienteFechaEnvio":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranclienteFechaEnvio = (System.DateTime?)value;
							break;
						case "AlbaranclienteFechaRecepcion":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranclienteFechaRecepcion = (System.DateTime?)value;
							break;
						case "AlbaranclienteIdremolque":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteIdremolque = (System.Int32?)value;
							break;
						case "AlbaranclienteOriginalFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbaranclienteOriginalFk = (System.Int32?)value;
							break;
						// Silicie follows the Boolean rule: only a boxed bool is stored. The text
						// "True" would already have been handled by str.Silicie in the string
						// branch.
						case "Silicie":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Silicie = (System.Boolean?)value;
							break;
						// Last typed case. Any name in the metadata that has no case in either
						// switch ends here with no effect.
						case "FechaEnvSilicie":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvSilicie = (System.DateTime?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names that the entity metadata does not describe but the row's
				// table has as a column, such as the raw column name "Fecha_Registro". This class
				// writes the value straight into the DataRow without converting it.
				this.Row[name] = value;
			}
			else
			{
				// Neither metadata nor a table column matches. A name like "Foo" throws a plain
				// Exception with the message SetProperty Error: 'Foo' not found, which also stops
				// any SetProperties loop in progress.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			// Id is the key both load paths filter on. The nullable return leaves room for a row
			// whose Id column holds no value.
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			// Writing Id changes only the value in the row and reloads nothing. A later
			// LoadByPrimaryKey uses its own argument, not this value.
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.Fecha_Registro
		/// </summary>
		virtual public System.DateTime? FechaRegistro
		{
			// The property name drops the underscore of the column Fecha_Registro. SetProperty
			// needs the property spelling, because its metadata lookup goes by property name.
			get
			{
				return base.GetSystemDateTime("Fecha_Registro");
			}
			
			// null is handed to SetSystemDateTime as is; this setter substitutes no default date.
			set
			{
				base.SetSystemDateTime("Fecha_Registro", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.Operacion
		/// </summary>
		virtual public System.String Operacion
		{
			// A string column with no case in the typed switch of SetProperty. str.Operacion is
			// its text view and returns an empty string where this getter returns null.
			get
			{
				return base.GetSystemString("Operacion");
			}
			
			// No trimming or length check happens here, so whatever text is assigned reaches
			// SetSystemString unchanged.
			set
			{
				base.SetSystemString("Operacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Id
		/// </summary>
		virtual public System.Int32? AlbaranClienteId
		{
			// Separate from Id. Id is the key that LoadByPrimaryKey filters on, while
			// albaranCliente_Id is another Int32? value carried in the same row.
			get
			{
				return base.GetSystemInt32("albaranCliente_Id");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Id", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Num
		/// </summary>
		virtual public System.Int32? AlbaranClienteNum
		{
			// Int32? column. str.AlbaranClienteNum turns 42 into "42" and "42" back into 42.
			get
			{
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Num", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Fecha
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFecha
		{
			// A DateTime? column. str.AlbaranClienteFecha renders it with Convert.ToString, which
			// uses the current culture and includes the time of day.
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Serie
		/// </summary>
		virtual public System.String AlbaranClienteSerie
		{
			// Text column. SetProperty stores any string value here through str, with zero-length
			// text becoming null.
			get
			{
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Serie", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Activo
		/// </summary>
		virtual public System.Boolean? AlbaranClienteActivo
		{
			// Boolean? column. A null read is possible, so code testing it should compare with ==
			// true or use GetValueOrDefault instead of casting to bool.
			get
			{
				return base.GetSystemBoolean("albaranCliente_Activo");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Activo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_BaseImp
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBaseImp
		{
			// A Decimal? amount. Values assigned through str are parsed with the current culture
			// before they reach this setter.
			get
			{
				return base.GetSystemDecimal("albaranCliente_BaseImp");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_BaseImp", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_IVA
		/// </summary>
		virtual public System.Decimal? AlbaranClienteIVA
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_IVA");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_IVA", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_RE
		/// </summary>
		virtual public System.Decimal? AlbaranClienteRE
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_RE");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_RE", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_statusFacturado
		/// </summary>
		virtual public System.Int32? AlbaranClienteStatusFacturado
		{
			// An Int32? status value. Text assigned through str must be a whole number, and the
			// typed SetProperty path accepts only a boxed Int32.
			get
			{
				return base.GetSystemInt32("albaranCliente_statusFacturado");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_statusFacturado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_serieFactura
		/// </summary>
		virtual public System.String AlbaranClienteSerieFactura
		{
			// Text column. A value of the same kind in albaranCliente_numeroFactura is Int32?, so
			// the two are converted differently through str.
			get
			{
				return base.GetSystemString("albaranCliente_serieFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_serieFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_numeroFactura
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumeroFactura
		{
			// Int32? column. A decimal such as 12m passed to SetProperty fails the exact type
			// check and is ignored.
			get
			{
				return base.GetSystemInt32("albaranCliente_numeroFactura");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numeroFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_FechaFactura
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaFactura
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_FechaFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_UserFactura
		/// </summary>
		virtual public System.String AlbaranClienteUserFactura
		{
			get
			{
				return base.GetSystemString("albaranCliente_UserFactura");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_UserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_FechaUserFactura
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFechaUserFactura
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_FechaUserFactura");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_FechaUserFactura", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Importe
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporte
		{
			// A Decimal? amount. Nothing in this class derives it from BaseImp, IVA or RE; each of
			// those columns is set on its own.
			get
			{
				return base.GetSystemDecimal("albaranCliente_Importe");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Importe", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Ejercicio
		/// </summary>
		virtual public System.String AlbaranClienteEjercicio
		{
			// Text column despite holding a value named Ejercicio. str passes "2024" through
			// without parsing, so leading zeros and any non-digit text survive.
			get
			{
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Periodo
		/// </summary>
		virtual public System.String AlbaranClientePeriodo
		{
			get
			{
				return base.GetSystemString("albaranCliente_Periodo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_Periodo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_RowVersion
		/// </summary>
		virtual public System.Byte[] AlbaranClienteRowVersion
		{
			// One of the two byte-array columns. It has no esStrings counterpart, so it cannot be
			// read or written as text through str.
			get
			{
				return base.GetSystemByteArray("albaranCliente_RowVersion");
			}
			
			// Reachable from SetProperty only with an actual byte array, because null and strings
			// never reach its typed case.
			set
			{
				base.SetSystemByteArray("albaranCliente_RowVersion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_CodCliente
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
		{
			// Text column, so str.AlbaranClienteCodCliente does no parsing. A value like "007"
			// keeps its leading zeros, whereas the Int32? columns would turn it into 7.
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_CodCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_cligrupo_fk
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoFk
		{
			// Despite the _fk suffix, albaranCliente_cligrupo_fk is a string column. SetProperty
			// ignores an int value for it.
			get
			{
				return base.GetSystemString("albaranCliente_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clinombre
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clirazonSocial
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clitipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoIdentificacionFk
		{
			// Int32? even though albaranCliente_cligrupo_fk next to it is text. Check each
			// column's declared type before assuming how an _fk column is stored.
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_cliidentificacionFiscal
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clitipoCalleEnv
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleEnv
		{
			// An Int32? column between text address columns. str rejects non-numeric text for it
			// with FormatException.
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clicalleEnv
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clilocalidadEnv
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_cliprovEnvio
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clipaisEnvio
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisEnvio
		{
			// An Int32? column, unlike the text province column beside it.
			// str.AlbaranClienteClipaisEnvio turns "34" into 34.
			get
			{
				return base.GetSystemInt32("albaranCliente_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clicalleFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clilocalidadFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_cliprovinciaFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clipaisFact
		/// </summary>
		virtual public System.Int32? AlbaranClienteClipaisFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clipaisFact", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clicodPostalEnvio
		/// </summary>
		virtual public System.String AlbaranClienteClicodPostalEnvio
		{
			// Text column, so "08001" keeps its leading zero. An Int32? column would lose it.
			get
			{
				return base.GetSystemString("albaranCliente_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clicodPostalEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clicodPostalFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clitelefono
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clitipoCalleFact
		/// </summary>
		virtual public System.Int32? AlbaranClienteClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_clitipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clioLocalidadEnv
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clioLocalidadFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_cligrupoIva
		/// </summary>
		virtual public System.String AlbaranClienteCligrupoIva
		{
			get
			{
				return base.GetSystemString("albaranCliente_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_cligrupoIva", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clicondicionPago_fk
		/// </summary>
		virtual public System.String AlbaranClienteClicondicionPagoFk
		{
			// Another _fk column stored as text. SetProperty accepts only a string or null for it,
			// so an int value is skipped silently.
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clibancoCodigo
		/// </summary>
		virtual public System.String AlbaranClienteClibancoCodigo
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoCodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clibancoOficina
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clibancoDC
		/// </summary>
		virtual public System.String AlbaranClienteClibancoDC
		{
			get
			{
				return base.GetSystemString("albaranCliente_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_clibancoDC", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_clibancoCuenta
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_falta
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFalta
		{
			// DateTime? column. Assigned from text through str, it goes through
			// Convert.ToDateTime, which throws FormatException for text the current culture cannot
			// read.
			get
			{
				return base.GetSystemDateTime("albaranCliente_falta");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_falta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_fmodifica
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFmodifica
		{
			// DateTime? column. Nothing in this class fills it automatically when other columns
			// change; it holds only what is assigned.
			get
			{
				return base.GetSystemDateTime("albaranCliente_fmodifica");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_fmodifica", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_userAlta
		/// </summary>
		virtual public System.String AlbaranClienteUserAlta
		{
			get
			{
				return base.GetSystemString("albaranCliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_userAlta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_userMod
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_observacion
		/// </summary>
		virtual public System.String AlbaranClienteObservacion
		{
			get
			{
				return base.GetSystemString("albaranCliente_observacion");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_notaInterna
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_facturaEjercicio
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_facturaPeriodo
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_tipo
		/// </summary>
		virtual public System.Int32? AlbaranClienteTipo
		{
			// Int32? column. A boxed short or byte fails the exact type check in SetProperty, so
			// callers have to pass an int.
			get
			{
				return base.GetSystemInt32("albaranCliente_tipo");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_tipo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_cajeroAlta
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_clitelefonoFact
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
		/// Maps to LogErpAlbaranCliente.albaranCliente_facturaPagada
		/// </summary>
		virtual public System.Boolean? AlbaranClienteFacturaPagada
		{
			// Boolean? column. str renders true as "True", and SetProperty accepts either that
			// text or a boxed bool.
			get
			{
				return base.GetSystemBoolean("albaranCliente_facturaPagada");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_facturaPagada", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_albaranPagado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteAlbaranPagado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_albaranPagado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_albaranPagado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_factCondPago_fk
		/// </summary>
		virtual public System.String AlbaranClienteFactCondPagoFk
		{
			// Text column with an _fk suffix, while albaranCliente_factura_fk below is Int32?.
			get
			{
				return base.GetSystemString("albaranCliente_factCondPago_fk");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_factCondPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_factura_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteFacturaFk
		{
			// Int32? column. SetProperty with the string "12" reaches it through str and parses to
			// 12, while a long 12L is ignored.
			get
			{
				return base.GetSystemInt32("albaranCliente_factura_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_factura_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_cliaplicaRE
		/// </summary>
		virtual public System.Boolean? AlbaranClienteCliaplicaRE
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_cliaplicaRE", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Caja
		/// </summary>
		virtual public System.Int32? AlbaranClienteCaja
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Caja");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Caja", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_TipoVenta
		/// </summary>
		virtual public System.Int32? AlbaranClienteTipoVenta
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_TipoVenta");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_TipoVenta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Pendiente
		/// </summary>
		virtual public System.Decimal? AlbaranClientePendiente
		{
			// A Decimal? amount. A double from arithmetic has to be converted to decimal before
			// SetProperty will store it.
			get
			{
				return base.GetSystemDecimal("albaranCliente_Pendiente");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Pendiente", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Listado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteListado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Listado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Listado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Enviado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteEnviado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_Enviado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_Enviado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Agente_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteAgenteFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Agente_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_Agente_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_detallecaja_fk
		/// </summary>
		virtual public System.Int32? AlbaranClienteDetallecajaFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_detallecaja_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_detallecaja_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_arqueado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteArqueado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_arqueado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_arqueado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_traspasado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteTraspasado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_traspasado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_traspasado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_numPresup
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumPresup
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numPresup");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numPresup", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_seriePresup
		/// </summary>
		virtual public System.String AlbaranClienteSeriePresup
		{
			get
			{
				return base.GetSystemString("albaranCliente_seriePresup");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_seriePresup", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_ejercicioPresup
		/// </summary>
		virtual public System.String AlbaranClienteEjercicioPresup
		{
			get
			{
				return base.GetSystemString("albaranCliente_ejercicioPresup");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_ejercicioPresup", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_numObra
		/// </summary>
		virtual public System.Int32? AlbaranClienteNumObra
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_numObra");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_numObra", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_ejercicioObra
		/// </summary>
		virtual public System.String AlbaranClienteEjercicioObra
		{
			get
			{
				return base.GetSystemString("albaranCliente_ejercicioObra");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_ejercicioObra", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_cancelado
		/// </summary>
		virtual public System.Boolean? AlbaranClienteCancelado
		{
			get
			{
				return base.GetSystemBoolean("albaranCliente_cancelado");
			}
			
			set
			{
				base.SetSystemBoolean("albaranCliente_cancelado", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_totmanoobra
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotmanoobra
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totmanoobra");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totmanoobra", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_totmaterial
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotmaterial
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totmaterial");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totmaterial", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_totgastos
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotgastos
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totgastos");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totgastos", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_albProv
		/// </summary>
		virtual public System.String AlbaranClienteAlbProv
		{
			get
			{
				return base.GetSystemString("albaranCliente_albProv");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_albProv", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porcRetencion
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porcRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porcRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_importeRetencion
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImporteRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_importeRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_importeRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_oConceptoDesc
		/// </summary>
		virtual public System.String AlbaranClienteOConceptoDesc
		{
			get
			{
				return base.GetSystemString("albaranCliente_oConceptoDesc");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_oConceptoDesc", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_oConceptoImporte
		/// </summary>
		virtual public System.Decimal? AlbaranClienteOConceptoImporte
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_oConceptoImporte");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_oConceptoImporte", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_totalCobrar
		/// </summary>
		virtual public System.Decimal? AlbaranClienteTotalCobrar
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_totalCobrar");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_totalCobrar", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_codzona
		/// </summary>
		virtual public System.String AlbaranclienteCodzona
		{
			// The column prefix is lower-case albarancliente_ here, and the property mirrors it as
			// AlbaranclienteCodzona. The switch cases in SetProperty are case-sensitive, so only
			// that exact spelling reaches this property.
			get
			{
				return base.GetSystemString("albarancliente_codzona");
			}
			
			set
			{
				base.SetSystemString("albarancliente_codzona", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.AlbCliLinea_capitulo
		/// </summary>
		virtual public System.String AlbCliLineaCapitulo
		{
			// The column name AlbCliLinea_capitulo does not follow the albaranCliente_ prefix used
			// by most columns. SetProperty must use the property spelling AlbCliLineaCapitulo.
			get
			{
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				base.SetSystemString("AlbCliLinea_capitulo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_nummovimiento
		/// </summary>
		virtual public System.String AlbaranClienteNummovimiento
		{
			get
			{
				return base.GetSystemString("albaranCliente_nummovimiento");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_nummovimiento", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.Ceconta_Contab
		/// </summary>
		virtual public System.Boolean? CecontaContab
		{
			// The column Ceconta_Contab has no albaranCliente_ prefix and holds a Boolean?.
			get
			{
				return base.GetSystemBoolean("Ceconta_Contab");
			}
			
			set
			{
				base.SetSystemBoolean("Ceconta_Contab", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_FormaPagoWeb
		/// </summary>
		virtual public System.String AlbaranclienteFormaPagoWeb
		{
			// Text column with the lower-case albarancliente_ prefix, so SetProperty needs the
			// spelling AlbaranclienteFormaPagoWeb.
			get
			{
				return base.GetSystemString("albarancliente_FormaPagoWeb");
			}
			
			set
			{
				base.SetSystemString("albarancliente_FormaPagoWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Base1
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBase1
		{
			// Base1, PorcIva1, ImpIva1, PorcRec1 and ImpRec1 are five independent Decimal?
			// columns. Nothing in this class computes one from another.
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_iva1
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcIva1
		{
			// The property name PorcIva1 drops the underscores of the column
			// albaranCliente_porc_iva1; only the property spelling works with SetProperty.
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Iva1
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpIva1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_Rec1
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcRec1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Rec1
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpRec1
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec1");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec1", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Base2
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBase2
		{
			// Second group of the same five-column pattern as Base1, mapped to
			// albaranCliente_Base2 and its neighbours. The groups are not linked in code.
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_iva2
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcIva2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Iva2
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpIva2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_Rec2
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcRec2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Rec2
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpRec2
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec2");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec2", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Base3
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBase3
		{
			// Third group. The Exenta column sits inside this group in declaration order but is a
			// separate Decimal? with no link to Base3.
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base3", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_iva3
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcIva3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva3", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Iva3
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpIva3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva3", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Exenta
		/// </summary>
		virtual public System.Decimal? AlbaranClienteExenta
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Exenta");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Exenta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_porc_Rec3
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcRec3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec3", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Rec3
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpRec3
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec3");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec3", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Imp_Asig
		/// </summary>
		virtual public System.Decimal? AlbaranClienteImpAsig
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Asig");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Asig", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_IdDelegacion
		/// </summary>
		virtual public System.Int32? AlbaranClienteIdDelegacion
		{
			// Int32? column. str accepts signed text, so "-1" is stored as -1 with no range check
			// here.
			get
			{
				return base.GetSystemInt32("albaranCliente_IdDelegacion");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_IdDelegacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_BaseRetencion
		/// </summary>
		virtual public System.Decimal? AlbaranClienteBaseRetencion
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_BaseRetencion");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_BaseRetencion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Fllegada
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFllegada
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fllegada");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fllegada", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_Fsalida
		/// </summary>
		virtual public System.DateTime? AlbaranClienteFsalida
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fsalida");
			}
			
			set
			{
				base.SetSystemDateTime("albaranCliente_Fsalida", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_PuertoCod
		/// </summary>
		virtual public System.Int32? AlbaranClientePuertoCod
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_PuertoCod");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_PuertoCod", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_PuertoNombre
		/// </summary>
		virtual public System.String AlbaranClientePuertoNombre
		{
			get
			{
				return base.GetSystemString("albaranCliente_PuertoNombre");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_PuertoNombre", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_PorcDto
		/// </summary>
		virtual public System.Decimal? AlbaranClientePorcDto
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_PorcDto");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_PorcDto", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_CantDto
		/// </summary>
		virtual public System.Decimal? AlbaranClienteCantDto
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_CantDto");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_CantDto", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albaranCliente_codTarifa
		/// </summary>
		virtual public System.String AlbaranClienteCodTarifa
		{
			get
			{
				return base.GetSystemString("albaranCliente_codTarifa");
			}
			
			set
			{
				base.SetSystemString("albaranCliente_codTarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_modoTarifa
		/// </summary>
		virtual public System.Int32? AlbaranclienteModoTarifa
		{
			get
			{
				return base.GetSystemInt32("albarancliente_modoTarifa");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_modoTarifa", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_parteAviso_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteParteAvisoFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_parteAviso_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_parteAviso_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_periodo_fac_fk
		/// </summary>
		virtual public System.Int32? AlbaranclientePeriodoFacFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_periodo_fac_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_periodo_fac_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_periodoContrato
		/// </summary>
		virtual public System.Int32? AlbaranclientePeriodoContrato
		{
			get
			{
				return base.GetSystemInt32("albarancliente_periodoContrato");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_periodoContrato", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_firma
		/// </summary>
		virtual public System.Byte[] AlbaranclienteFirma
		{
			// The second byte-array column. Like AlbaranClienteRowVersion, it has no esStrings
			// member and no string case in SetProperty.
			get
			{
				return base.GetSystemByteArray("albarancliente_firma");
			}
			
			// A byte array is the only value SetProperty can route here, through the
			// "System.Byte[]" type check.
			set
			{
				base.SetSystemByteArray("albarancliente_firma", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_fentrega
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFentrega
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fentrega");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fentrega", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_fdevolucion
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFdevolucion
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fdevolucion");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fdevolucion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_estado_alquiler_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteEstadoAlquilerFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_estado_alquiler_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_estado_alquiler_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_tercero_entrega
		/// </summary>
		virtual public System.Int32? AlbaranclienteTerceroEntrega
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tercero_entrega");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tercero_entrega", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_tercero_devolucion
		/// </summary>
		virtual public System.Int32? AlbaranclienteTerceroDevolucion
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tercero_devolucion");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tercero_devolucion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_id_departamento
		/// </summary>
		virtual public System.Int32? AlbaranclienteIdDepartamento
		{
			get
			{
				return base.GetSystemInt32("albarancliente_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_id_departamento", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_porc_garantia
		/// </summary>
		virtual public System.Decimal? AlbaranclientePorcGarantia
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_porc_garantia");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_porc_garantia", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_certificacion
		/// </summary>
		virtual public System.Boolean? AlbaranclienteCertificacion
		{
			get
			{
				return base.GetSystemBoolean("albarancliente_certificacion");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_certificacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_transportista_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteTransportistaFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_transportista_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_transportista_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_camion_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteCamionFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_camion_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_camion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_conductor_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteConductorFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_conductor_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_conductor_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_total_liquido
		/// </summary>
		virtual public System.Decimal? AlbaranclienteTotalLiquido
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_total_liquido");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_total_liquido", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_titulo
		/// </summary>
		virtual public System.String AlbaranclienteTitulo
		{
			get
			{
				return base.GetSystemString("albarancliente_titulo");
			}
			
			set
			{
				base.SetSystemString("albarancliente_titulo", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_referencia
		/// </summary>
		virtual public System.String AlbaranclienteReferencia
		{
			get
			{
				return base.GetSystemString("albarancliente_referencia");
			}
			
			set
			{
				base.SetSystemString("albarancliente_referencia", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_licitacion
		/// </summary>
		virtual public System.String AlbaranclienteLicitacion
		{
			get
			{
				return base.GetSystemString("albarancliente_licitacion");
			}
			
			set
			{
				base.SetSystemString("albarancliente_licitacion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_Tipo_Opera
		/// </summary>
		virtual public System.Int32? AlbaranclienteTipoOpera
		{
			get
			{
				return base.GetSystemInt32("albarancliente_Tipo_Opera");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_Tipo_Opera", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_tecero_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteTeceroFk
		{
			// The getter and setter address the column only by the literal
			// albarancliente_tecero_fk. That literal has to match the table's column name exactly.
			get
			{
				return base.GetSystemInt32("albarancliente_tecero_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tecero_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_comision_dep
		/// </summary>
		virtual public System.Int32? AlbaranclienteComisionDep
		{
			// Int32? column, even though a commission value might seem numeric with fractions. The
			// decimal 1.5m is skipped by SetProperty, and "1.5" through str throws
			// FormatException.
			get
			{
				return base.GetSystemInt32("albarancliente_comision_dep");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_comision_dep", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_comision_ter
		/// </summary>
		virtual public System.Int32? AlbaranclienteComisionTer
		{
			get
			{
				return base.GetSystemInt32("albarancliente_comision_ter");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_comision_ter", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_prefijo_env
		/// </summary>
		virtual public System.String AlbaranclientePrefijoEnv
		{
			get
			{
				return base.GetSystemString("albarancliente_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("albarancliente_prefijo_env", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_prefijo_fac
		/// </summary>
		virtual public System.String AlbaranclientePrefijoFac
		{
			get
			{
				return base.GetSystemString("albarancliente_prefijo_fac");
			}
			
			set
			{
				base.SetSystemString("albarancliente_prefijo_fac", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_factura_acuenta
		/// </summary>
		virtual public System.Boolean? AlbaranclienteFacturaAcuenta
		{
			// Boolean? column. Zero-length text through str clears it to null rather than false.
			get
			{
				return base.GetSystemBoolean("albarancliente_factura_acuenta");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_factura_acuenta", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_fecha_envio
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFechaEnvio
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fecha_envio");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fecha_envio", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_fecha_recepcion
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFechaRecepcion
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fecha_recepcion");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fecha_recepcion", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_idremolque
		/// </summary>
		virtual public System.Int32? AlbaranclienteIdremolque
		{
			get
			{
				return base.GetSystemInt32("albarancliente_idremolque");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_idremolque", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.albarancliente_original_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteOriginalFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_original_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_original_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.silicie
		/// </summary>
		virtual public System.Boolean? Silicie
		{
			// The column literal is the lower-case silicie. The property name starts with a
			// capital, and SetProperty matches the property name.
			get
			{
				return base.GetSystemBoolean("silicie");
			}
			
			set
			{
				base.SetSystemBoolean("silicie", value);
			}
		}
		
		/// <summary>
		/// Maps to LogErpAlbaranCliente.fecha_env_silicie
		/// </summary>
		virtual public System.DateTime? FechaEnvSilicie
		{
			// DateTime? column fecha_env_silicie. Nothing here ties its value to Silicie; each is
			// assigned separately.
			get
			{
				return base.GetSystemDateTime("fecha_env_silicie");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_env_silicie", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers and property grids, so the text view does not appear as another
		/// bindable property next to the typed ones.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first access and then reused, so every call to str on one entity returns
			// the same wrapper.
			get
			{
				if (esstrings == null)
				{
					// The wrapper holds this entity, so reads and writes through str always act on
					// the current row, even if the row changes after the wrapper was made.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization. After deserialization the field is null, and the str getter
		/// creates a new wrapper on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region esStrings
		/// <summary>
		/// Text view of every non-binary column. Each getter returns an empty string for a missing
		/// value and otherwise Convert.ToString of the typed property. Each setter maps null or
		/// zero-length text to null and otherwise converts with Convert.ToInt32, ToDecimal,
		/// ToDateTime or ToBoolean, using the current culture.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity. All members go through its typed properties
			/// and never touch the DataRow directly.
			/// </summary>
			public esStrings(esLogErpAlbaranCliente entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Text view of Id. It reads entity.Id and writes it back, so str.Id and Id both
			/// address the Id column of the same row.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString is reached only when there is a value, for example 15 gives
					// "15" and -3 gives "-3". A missing value gives an empty string, so this
					// getter never returns null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null and zero-length text both clear Id. Any other text has to parse as
					// Int32: " 15 " gives 15 because surrounding spaces are allowed, "15.0" throws
					// FormatException, and "3000000000" throws OverflowException.
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String FechaRegistro
			{
				get
				{
					System.DateTime? data = entity.FechaRegistro;
					// Renders the full DateTime through the current culture, time included.
					// Reading it back through the setter under a different culture can fail or
					// swap day and month.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only null or zero-length text clears the column. Whitespace-only text is not
					// treated as empty, so "  " reaches Convert.ToDateTime and throws
					// FormatException.
					entity.FechaRegistro = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String Operacion
			{
				get
				{
					System.String data = entity.Operacion;
					// For a string column Convert.ToString returns the same text, so this getter
					// differs from entity.Operacion only in turning null into an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Zero-length text is stored as null. Assigning it and reading back gives the
					// same empty result from str but null from entity.Operacion.
					entity.Operacion = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					// Same Int32 rendering as str.Id: 7 becomes "7", with no padding or group
					// separators.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The conversion happens before the assignment, so a FormatException leaves
					// albaranCliente_Id unchanged.
					entity.AlbaranClienteId = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteNum
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// For example, "42" stores 42, "+42" also stores 42, and "4 2" throws
					// FormatException because of the inner space.
					entity.AlbaranClienteNum = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A text value holding only a date gives midnight of that day, because
					// Convert.ToDateTime fills in a zero time.
					entity.AlbaranClienteFecha = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToString on a non-empty string returns the same text, so the series
					// text is stored exactly as given, spaces included.
					entity.AlbaranClienteSerie = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteActivo
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteActivo;
					// Convert.ToString of a Boolean gives "True" or "False" with an initial
					// capital, which the setter below accepts back unchanged.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean parses "true", "FALSE" and " True " but throws
					// FormatException for "1", "0", "yes" or "si".
					entity.AlbaranClienteActivo = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseImp;
					// Decimal rendering keeps the stored scale, so 12.50m gives "12.50" under a
					// culture whose decimal separator is a dot and "12,50" under one that uses a
					// comma.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsing also follows the current culture. Text written as "12.50" under a
					// dot culture and read back under a comma culture does not return 12.50.
					entity.AlbaranClienteBaseImp = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteIVA
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteIVA;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same decimal conversion as BaseImp. An empty result from the getter, meaning
					// no value, round-trips to null through this setter.
					entity.AlbaranClienteIVA = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteRE
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteRE = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteStatusFacturado
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteStatusFacturado;
					// A status of 0 renders as "0", not as an empty string; only a missing value
					// gives an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteStatusFacturado = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteSerieFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Assigning " " stores a single space, because only zero-length text is
					// treated as empty for string columns.
					entity.AlbaranClienteSerieFactura = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parsing accepts a leading minus sign, so "-5" is stored as -5 with no
					// range check.
					entity.AlbaranClienteNumeroFactura = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same DateTime rules as FechaRegistro, applied to
					// albaranCliente_FechaFactura.
					entity.AlbaranClienteFechaFactura = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteUserFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteUserFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteUserFactura = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaUserFactura;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteFechaUserFactura = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A numeric value with an exponent such as "1E3" throws FormatException,
					// because Convert.ToDecimal on a string does not allow exponent notation.
					entity.AlbaranClienteImporte = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Stored as given. A year-like text such as "2024" is not checked or
					// converted.
					entity.AlbaranClienteEjercicio = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClientePeriodo
			{
				get
				{
					System.String data = entity.AlbaranClientePeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePeriodo = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Leading zeros survive, because this is a string column and Convert.ToString
					// on a string changes nothing.
					entity.AlbaranClienteCodCliente = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCligrupoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCligrupoFk = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClinombre = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClirazonSocial = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoIdentificacionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An Int32 column among string address fields. Non-numeric text here throws
					// FormatException, unlike its text neighbours.
					entity.AlbaranClienteClitipoIdentificacionFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbaranClienteCliidentificacionFiscal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Whatever identifier text is given is stored verbatim; this wrapper does no
					// format or length checks.
					entity.AlbaranClienteCliidentificacionFiscal = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClitipoCalleEnv = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClicalleEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClicalleEnv = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClilocalidadEnv = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCliprovEnvio = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "034" stores 34, because Int32 parsing drops leading zeros. Reading it back
					// through str gives "34".
					entity.AlbaranClienteClipaisEnvio = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClicalleFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClicalleFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClilocalidadFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCliprovinciaFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClipaisFact = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Keeps a postal code such as "08001" intact, because this column is text.
					entity.AlbaranClienteClicodPostalEnvio = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClicodPostalFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitelefono
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefono;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClitelefono = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Int32 rule as the delivery-side counterpart
					// AlbaranClienteClitipoCalleEnv.
					entity.AlbaranClienteClitipoCalleFact = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClioLocalidadEnv = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClioLocalidadFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCligrupoIva
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCligrupoIva = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClicondicionPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteClicondicionPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClicondicionPagoFk = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Bank fields are all text, so their leading zeros are preserved through str.
					entity.AlbaranClienteClibancoCodigo = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoOficina
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoOficina;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClibancoOficina = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoDC
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoDC;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClibancoDC = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClibancoCuenta = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFalta
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFalta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A DateTime? set from text. Zero-length text clears it, and other text is
					// parsed with the current culture.
					entity.AlbaranClienteFalta = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteFmodifica
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFmodifica;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteFmodifica = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteUserAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteUserAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// User names are stored verbatim; null and zero-length text both become null.
					entity.AlbaranClienteUserAlta = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteUserMod
			{
				get
				{
					System.String data = entity.AlbaranClienteUserMod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteUserMod = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteObservacion
			{
				get
				{
					System.String data = entity.AlbaranClienteObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteObservacion = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNotaInterna
			{
				get
				{
					System.String data = entity.AlbaranClienteNotaInterna;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteNotaInterna = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteFacturaEjercicio = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaPeriodo
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaPeriodo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteFacturaPeriodo = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteTipo
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse. "1" stores 1, and "" clears the value.
					entity.AlbaranClienteTipo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteCajeroAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteCajeroAlta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCajeroAlta = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteClitelefonoFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefonoFact;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteClitelefonoFact = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaPagada
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteFacturaPagada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse. "False" stores false, which then reads back as "False", not
					// as an empty string.
					entity.AlbaranClienteFacturaPagada = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteAlbaranPagado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteAlbaranPagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteAlbaranPagado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteFactCondPagoFk = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteFacturaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteFacturaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "0" stores 0 rather than null; only null or zero-length text clears the
					// column.
					entity.AlbaranClienteFacturaFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCliaplicaRE;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Boolean text rules as AlbaranClienteActivo.
					entity.AlbaranClienteCliaplicaRE = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteCaja
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteCaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCaja = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteTipoVenta
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipoVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteTipoVenta = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClientePendiente
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePendiente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse with the current culture. A negative amount such as "-3,5"
					// under a comma culture stores -3.5.
					entity.AlbaranClientePendiente = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteListado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteListado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same Boolean rules. Whitespace-only text is not treated as empty and throws
					// FormatException from Convert.ToBoolean.
					entity.AlbaranClienteListado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteEnviado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteEnviado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteEnviado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteAgenteFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteAgenteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteAgenteFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteDetallecajaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteDetallecajaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteDetallecajaFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteArqueado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteArqueado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteArqueado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteTraspasado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteTraspasado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteTraspasado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteNumPresup
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse with no range check, so "0" and negative values are stored as
					// given.
					entity.AlbaranClienteNumPresup = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteSeriePresup
			{
				get
				{
					System.String data = entity.AlbaranClienteSeriePresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteSeriePresup = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteEjercicioPresup
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioPresup;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteEjercicioPresup = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNumObra
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteNumObra = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteEjercicioObra
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioObra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteEjercicioObra = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteCancelado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCancelado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse. Zero-length text clears the column to null rather than
					// setting false.
					entity.AlbaranClienteCancelado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranClienteTotmanoobra
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmanoobra;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse. Group separators of the current culture are accepted, so
					// "1.234,5" under a comma-decimal culture stores 1234.5.
					entity.AlbaranClienteTotmanoobra = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotmaterial
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmaterial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteTotmaterial = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotgastos
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotgastos;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteTotgastos = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteAlbProv
			{
				get
				{
					System.String data = entity.AlbaranClienteAlbProv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteAlbProv = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse with no range check. A value such as "150" is stored even
					// though the name suggests a percentage.
					entity.AlbaranClientePorcRetencion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImporteRetencion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteOConceptoDesc
			{
				get
				{
					System.String data = entity.AlbaranClienteOConceptoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteOConceptoDesc = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteOConceptoImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteOConceptoImporte;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteOConceptoImporte = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteTotalCobrar
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotalCobrar;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same decimal rules as the other amount columns. This class computes nothing
					// from totals; the stored value is only what was assigned.
					entity.AlbaranClienteTotalCobrar = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranclienteCodzona
			{
				get
				{
					System.String data = entity.AlbaranclienteCodzona;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text column with the lower-case albarancliente_ prefix. str passes the text
					// through unchanged.
					entity.AlbaranclienteCodzona = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text column. A chapter text like "01" keeps its leading zero.
					entity.AlbCliLineaCapitulo = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteNummovimiento
			{
				get
				{
					System.String data = entity.AlbaranClienteNummovimiento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteNummovimiento = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse for the unprefixed Ceconta_Contab column.
					entity.CecontaContab = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranclienteFormaPagoWeb
			{
				get
				{
					System.String data = entity.AlbaranclienteFormaPagoWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteFormaPagoWeb = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClienteBase1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse for the first group's base amount. It is independent of
					// PorcIva1 and ImpIva1.
					entity.AlbaranClienteBase1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A percentage given as text is stored as written. "21" stores 21, not 0.21.
					entity.AlbaranClientePorcIva1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Stored as parsed. This wrapper does not check it against Base1 times
					// PorcIva1.
					entity.AlbaranClienteImpIva1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePorcRec1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec1;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpRec1 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteBase2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Second group's base amount, parsed the same way as AlbaranClienteBase1.
					entity.AlbaranClienteBase2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePorcIva2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpIva2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePorcRec2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec2;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpRec2 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteBase3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Third group's base amount, parsed the same way as AlbaranClienteBase1.
					entity.AlbaranClienteBase3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePorcIva3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpIva3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteExenta
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteExenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse. Zero-length text stores null rather than 0.
					entity.AlbaranClienteExenta = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClientePorcRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePorcRec3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec3;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpRec3 = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteImpAsig
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpAsig;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteImpAsig = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteIdDelegacion
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteIdDelegacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse for the delegation id. "abc" throws FormatException before
					// anything is assigned.
					entity.AlbaranClienteIdDelegacion = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteBaseRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseRetencion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteBaseRetencion = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteFllegada
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFllegada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse with the current culture for albaranCliente_Fllegada.
					entity.AlbaranClienteFllegada = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClienteFsalida
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFsalida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse for albaranCliente_Fsalida. No ordering against Fllegada is
					// checked.
					entity.AlbaranClienteFsalida = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranClientePuertoCod
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePuertoCod;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse. Text like "A1" throws FormatException, while
					// AlbaranClientePuertoNombre below accepts any text.
					entity.AlbaranClientePuertoCod = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClientePuertoNombre
			{
				get
				{
					System.String data = entity.AlbaranClientePuertoNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClientePuertoNombre = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranClientePorcDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse. No 0 to 100 range is enforced for this percentage.
					entity.AlbaranClientePorcDto = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteCantDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteCantDto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranClienteCantDto = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranClienteCodTarifa
			{
				get
				{
					System.String data = entity.AlbaranClienteCodTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Tariff code is text, stored verbatim.
					entity.AlbaranClienteCodTarifa = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteModoTarifa
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteModoTarifa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse for the lower-case albarancliente_modoTarifa column.
					entity.AlbaranclienteModoTarifa = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteParteAvisoFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteParteAvisoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteParteAvisoFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclientePeriodoFacFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoFacFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclientePeriodoFacFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclientePeriodoContrato
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoContrato;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclientePeriodoContrato = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteFentrega
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFentrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse. Zero-length text clears the date.
					entity.AlbaranclienteFentrega = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranclienteFdevolucion
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFdevolucion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same DateTime rules as AlbaranclienteFentrega, with no check that it falls
					// after the delivery date.
					entity.AlbaranclienteFdevolucion = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranclienteEstadoAlquilerFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteEstadoAlquilerFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteEstadoAlquilerFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteTerceroEntrega
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroEntrega;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteTerceroEntrega = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteTerceroDevolucion
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroDevolucion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteTerceroDevolucion = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteIdDepartamento
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteIdDepartamento;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteIdDepartamento = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclientePorcGarantia
			{
				get
				{
					System.Decimal? data = entity.AlbaranclientePorcGarantia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse for the guarantee percentage, with no range check.
					entity.AlbaranclientePorcGarantia = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranclienteCertificacion
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteCertificacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse for the certification flag.
					entity.AlbaranclienteCertificacion = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranclienteTransportistaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTransportistaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteTransportistaFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteCamionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteCamionFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteCamionFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteConductorFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteConductorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteConductorFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteTotalLiquido
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteTotalLiquido;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Decimal parse. Nothing here derives it from other totals.
					entity.AlbaranclienteTotalLiquido = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String AlbaranclienteTitulo
			{
				get
				{
					System.String data = entity.AlbaranclienteTitulo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteTitulo = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteReferencia
			{
				get
				{
					System.String data = entity.AlbaranclienteReferencia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteReferencia = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteLicitacion
			{
				get
				{
					System.String data = entity.AlbaranclienteLicitacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteLicitacion = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteTipoOpera
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTipoOpera;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse for albarancliente_Tipo_Opera.
					entity.AlbaranclienteTipoOpera = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteTeceroFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTeceroFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse. It writes through the property whose column literal is
					// albarancliente_tecero_fk.
					entity.AlbaranclienteTeceroFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteComisionDep
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteComisionDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse. "1.5" throws FormatException because this column is
					// whole-number.
					entity.AlbaranclienteComisionDep = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteComisionTer
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteComisionTer;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteComisionTer = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclientePrefijoEnv
			{
				get
				{
					System.String data = entity.AlbaranclientePrefijoEnv;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclientePrefijoEnv = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclientePrefijoFac
			{
				get
				{
					System.String data = entity.AlbaranclientePrefijoFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclientePrefijoFac = value == null || value.Length == 0 ? null : Convert.ToString(value);
				}
			}
			
			public System.String AlbaranclienteFacturaAcuenta
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteFacturaAcuenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse for albarancliente_factura_acuenta.
					entity.AlbaranclienteFacturaAcuenta = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AlbaranclienteFechaEnvio
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaEnvio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse for the send date.
					entity.AlbaranclienteFechaEnvio = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranclienteFechaRecepcion
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaRecepcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse for the reception date. No ordering against the send date is
					// checked.
					entity.AlbaranclienteFechaRecepcion = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AlbaranclienteIdremolque
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteIdremolque;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.AlbaranclienteIdremolque = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranclienteOriginalFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteOriginalFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Int32 parse for albarancliente_original_fk. "0" stores 0 rather than null.
					entity.AlbaranclienteOriginalFk = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Silicie
			{
				get
				{
					System.Boolean? data = entity.Silicie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Boolean parse for the lower-case silicie column.
					entity.Silicie = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaEnvSilicie
			{
				get
				{
					System.DateTime? data = entity.FechaEnvSilicie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// DateTime parse for fecha_env_silicie. It is the last member; the two
					// byte-array columns have no text form.
					entity.FechaEnvSilicie = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Set once by the constructor and never replaced, so a wrapper stays bound to the
			/// entity that created it.
			/// </summary>
			private esLogErpAlbaranCliente entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Prepares a query to load into this entity. After this call, loading the query hands its
		/// result table to OnQueryLoaded and runs on the same connection as the entity.
		/// </summary>
		protected void InitQuery(esLogErpAlbaranClienteQuery query)
		{
			// Routes the query's loaded table back to this entity instead of leaving it with the
			// query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Shares the entity's connection, so the query uses the same connection settings as
			// the entity that will receive its data.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// The debugger steps over this method as non-user code.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]		
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is applied to the entity first, and the row count is checked only
			// afterwards.
			bool val = this.PopulateEntity(table);
			
			// A query that matched two or more rows is rejected, so only a result of zero or one
			// row is accepted.
			if (this.RowCount > 1)
			{
				// The message names the class, so the exception shows which entity type received a
				// multi-row result.
				throw new Exception("esLogErpAlbaranCliente can only hold one record of data");
			}
			
			// Returns PopulateEntity's result unchanged, which becomes the value of query.Load on
			// the dynamic path.
			return val; 
		}
		#endregion
	}
}
