using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'erp_albaranCliente' table
	/// </summary>
	
	[Serializable]
	abstract public class esErpAlbaranCliente : EntitySpaces.Core.esEntity
	{		
		/// <summary>
		/// Cached ErpAlbaranCliente object tied to albarancliente_alquiler_fk; the
		/// AlbaranclienteAlquilerFk setter nulls it. CLSCompliant(false) is needed on every one of
		/// these fields because a visible member whose name begins with an underscore is not
		/// CLS-compliant.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranclienteAlquilerFk;
		/// <summary>
		/// Cached ErpCliente object tied to albarancliente_original_fk; nulled by the
		/// AlbaranclienteOriginalFk setter when the base setter returns true.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCliente _UpToErpClienteByAlbaranclienteOriginalFk;
		/// <summary>
		/// Cached ErpDelegaciones object for albaranCliente_IdDelegacion; the
		/// AlbaranClienteIdDelegacion setter nulls it, so a later read cannot return an object kept
		/// for the previous key value.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByAlbaranClienteIdDelegacion;
		/// <summary>
		/// Cached ErpDependientesComisiones object for albarancliente_comision_dep, nulled by the
		/// AlbaranclienteComisionDep setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDependientesComisiones _UpToErpDependientesComisionesByAlbaranclienteComisionDep;
		/// <summary>
		/// First of three ErpDistribuidores caches, each keyed by a different column; this one
		/// follows albarancliente_tecero_fk and is nulled only by the AlbaranclienteTeceroFk
		/// setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByAlbaranclienteTeceroFk;
		/// <summary>
		/// Second ErpDistribuidores cache, for albarancliente_tercero_entrega; changing
		/// AlbaranclienteTeceroFk or AlbaranclienteTerceroDevolucion leaves it alone.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByAlbaranclienteTerceroEntrega;
		/// <summary>
		/// Third ErpDistribuidores cache, for albarancliente_tercero_devolucion; only the
		/// AlbaranclienteTerceroDevolucion setter nulls it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion;
		/// <summary>
		/// Cached ErpDistribuidoresComisiones object for albarancliente_comision_ter, nulled by the
		/// AlbaranclienteComisionTer setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidoresComisiones _UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer;
		/// <summary>
		/// Cached ErpEstadosAlquiler object for albarancliente_estado_alquiler_fk, nulled by the
		/// AlbaranclienteEstadoAlquilerFk setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpEstadosAlquiler _UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk;
		/// <summary>
		/// Cached ErpFacturasEmitidas object for albaranCliente_factura_fk, nulled by the
		/// AlbaranClienteFacturaFk setter, which is also reached through str and SetProperty.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpFacturasEmitidas _UpToErpFacturasEmitidasByAlbaranClienteFacturaFk;
		/// <summary>
		/// Cached ErpPartesAviso object for albarancliente_parteAviso_fk, nulled by the
		/// AlbaranclienteParteAvisoFk setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByAlbaranclienteParteAvisoFk;
		/// <summary>
		/// Cached ErpPeriodo object for albarancliente_periodoContrato; its key property has no Fk
		/// suffix but still nulls this field on a true return from the base setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeriodo _UpToErpPeriodoByAlbaranclientePeriodoContrato;
		/// <summary>
		/// Cached ErpTransCamiones object for albarancliente_camion_fk, nulled by the
		/// AlbaranclienteCamionFk setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransCamiones _UpToErpTransCamionesByAlbaranclienteCamionFk;
		/// <summary>
		/// Cached ErpTransConductores object for albarancliente_conductor_fk, nulled by the
		/// AlbaranclienteConductorFk setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransConductores _UpToErpTransConductoresByAlbaranclienteConductorFk;
		/// <summary>
		/// Cached ErpTransportistas object for albarancliente_transportista_fk, nulled by the
		/// AlbaranclienteTransportistaFk setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransportistas _UpToErpTransportistasByAlbaranclienteTransportistaFk;
		
		/// <summary>
		/// Builds the entity without a row of its own; SetProperty makes up for that by calling
		/// AddNew when Row is still null.
		/// </summary>
		public esErpAlbaranCliente()
		{
	
		}
		
		/// <summary>
		/// Hands an existing DataRow to the base constructor, for callers that already hold a row
		/// from a table carrying these columns.
		/// </summary>
		public esErpAlbaranCliente(DataRow row) : base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the load path from the connection's SqlAccessType and returns that path's result
		/// unchanged. Only DynamicSQL takes the query route; any other access type, whatever its
		/// value, falls to the stored procedure route.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int albaranClienteId)
		{
			// Equality with DynamicSQL is the only test, so the else branch also covers access
			// types added later to the enumeration.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteId);
		}
	

		/// <summary>
		/// Same dispatch as the single-argument overload, but the caller's sqlAccessType replaces
		/// the connection setting for this one call; for example, passing DynamicSQL forces the
		/// query route even on a connection set up for stored procedures.
		/// </summary>
		public virtual bool LoadByPrimaryKey( esSqlAccessType sqlAccessType,int albaranClienteId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(albaranClienteId); 
			else
				return this.LoadByPrimaryKeyStoredProcedure(albaranClienteId);
		}
		
		/// <summary>
		/// Loads by key through a query object. It depends on GetDynamicQuery being overridden,
		/// because the version in this class returns null and the Where call below would then throw
		/// a NullReferenceException.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int albaranClienteId)
		{
			
		
			// The query comes from the overridable factory, so any setup it needs, such as
			// InitQuery, is that factory's job.
			esErpAlbaranClienteQuery query = this.GetDynamicQuery();
			// The == on the query column builds the filter condition passed to Where; it is not a
			// C# bool evaluated here.
			query.Where(
						query.AlbaranClienteId == albaranClienteId 
					   );
			// Returns Load's result as is. Whether the rows land in this entity depends on the
			// query's load callback, which InitQuery points at OnQueryLoaded.
			return query.Load();
		}
		
		/// <summary>
		/// Loads by key through a stored procedure. The procedure name comes from
		/// es.spLoadByPrimaryKey, and the single parameter is named after the key column.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int albaranClienteId)
		{
			
			// A fresh parameter collection per call, so nothing carries over between loads.
			esParameters parms = new esParameters();
			// The parameter name albaranCliente_Id matches the column name, not the property name
			// AlbaranClienteId; the procedure has to declare a parameter of that name.
			parms.Add("albaranCliente_Id", albaranClienteId);
			
			// Uses the base Load with esQueryType.StoredProcedure; no WHERE clause is built in C#
			// on this route.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
	
		#region SetProperties
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. The
		/// foreach casts every key to string, so a non-string key throws InvalidCastException. An
		/// unknown name throws from SetProperty, and entries already applied before it stay
		/// applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// Order matters only when two keys touch the same column, for example a property name
			// and its raw column name; the later write wins.
			foreach (string propertyName in values.Keys)
			{
				// The indexer is read per key, so a null value is passed on as null and clears the
				// column through the string branch of SetProperty.
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Sets one value by property name. A null or string value goes to the matching esStrings
		/// setter, which parses the text. Any other value goes to the typed property only when its
		/// runtime type exactly matches the column type. Names with no metadata fall back to a raw
		/// DataRow write if the table has such a column; otherwise an exception is thrown.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists to write into; on a new entity the first SetProperty call
			// therefore creates it.
			if (this.Row == null) this.AddNew();
		
			// The lookup is by property name, so the expected keys look like AlbaranClienteNum
			// rather than the column name albaranCliente_Num.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Compares full type names. The text "42" for AlbaranClienteNum goes to
				// str.AlbaranClienteNum and is converted with Convert.ToInt32. A null value also
				// takes this branch and reaches the string setter, which turns it into null for
				// the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Switch labels are case-sensitive and follow each property's own spelling,
					// for example AlbaranclienteBase5 but AlbaranClientePorcIva5. The byte-array
					// properties AlbaranClienteRowVersion and AlbaranclienteFirma have no label
					// here, so a null or string value for them leaves the row unchanged.
					switch (name)
					{
						// Text for the key is parsed as Int32: "17" becomes 17, "" sets the key to
						// null, and "17.0" throws FormatException from inside str.
						case "AlbaranClienteId": this.str.AlbaranClienteId = (string)value; break; 
						case "AlbaranClienteNum": this.str.AlbaranClienteNum = (string)value; break; 
						// Date text is parsed with Convert.ToDateTime under the current culture,
						// so the same text can read differently on machines with different
						// regional settings.
						case "AlbaranClienteFecha": this.str.AlbaranClienteFecha = (string)value; break; 
						case "AlbaranClienteSerie": this.str.AlbaranClienteSerie = (string)value; break; 
						// Boolean text goes through Convert.ToBoolean: "true" and "False" are
						// accepted in any letter case, while "1" or "si" throws FormatException.
						case "AlbaranClienteActivo": this.str.AlbaranClienteActivo = (string)value; break; 
						// Decimal text is parsed under the current culture: "12,50" gives 12.50
						// under a comma-decimal culture but 1250 under en-US, where the comma is
						// read as a group separator.
						case "AlbaranClienteBaseImp": this.str.AlbaranClienteBaseImp = (string)value; break; 
						case "AlbaranClienteIVA": this.str.AlbaranClienteIVA = (string)value; break; 
						case "AlbaranClienteRE": this.str.AlbaranClienteRE = (string)value; break; 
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
						// Although this arrives as text, str.AlbaranClienteFacturaFk calls the
						// typed setter, so the cached ErpFacturasEmitidas object is still nulled
						// when the base setter returns true.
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
						case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break; 
						case "AlbaranClienteNummovimiento": this.str.AlbaranClienteNummovimiento = (string)value; break; 
						// This label does not share the AlbaranCliente prefix; its spelling must
						// still match exactly for the text to reach str.CecontaContab.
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
						// Short property names such as Silicie and FechaEnvSilicie are matched
						// just like the long ones; the column names behind them are lower-case
						// with underscores.
						case "Silicie": this.str.Silicie = (string)value; break; 
						case "FechaEnvSilicie": this.str.FechaEnvSilicie = (string)value; break; 
						case "AlbaranclienteRectificaFk": this.str.AlbaranclienteRectificaFk = (string)value; break; 
						case "AlbaranclienteFechaCarga": this.str.AlbaranclienteFechaCarga = (string)value; break; 
						case "AlbaranclienteRutaFk": this.str.AlbaranclienteRutaFk = (string)value; break; 
						case "AlbaranClienteBase4": this.str.AlbaranClienteBase4 = (string)value; break; 
						case "AlbaranClientePorcIva4": this.str.AlbaranClientePorcIva4 = (string)value; break; 
						case "AlbaranClienteImpIva4": this.str.AlbaranClienteImpIva4 = (string)value; break; 
						case "AlbaranClientePorcRec4": this.str.AlbaranClientePorcRec4 = (string)value; break; 
						case "AlbaranClienteImpRec4": this.str.AlbaranClienteImpRec4 = (string)value; break; 
						case "AlbaranclienteTipoalq": this.str.AlbaranclienteTipoalq = (string)value; break; 
						case "AlbaranclienteAlquilerFk": this.str.AlbaranclienteAlquilerFk = (string)value; break; 
						case "AlbaranclienteFechaAlquilerFac": this.str.AlbaranclienteFechaAlquilerFac = (string)value; break; 
						case "AlbaranclienteAlbProvFk": this.str.AlbaranclienteAlbProvFk = (string)value; break; 
						case "AlbaranclienteCodusuarioalta": this.str.AlbaranclienteCodusuarioalta = (string)value; break; 
						case "AlbaranclienteCodusuariomod": this.str.AlbaranclienteCodusuariomod = (string)value; break; 
						// Lower-case c in AlbaranclienteBase5: a caller passing
						// AlbaranClienteBase5 matches no label in this switch.
						case "AlbaranclienteBase5": this.str.AlbaranclienteBase5 = (string)value; break; 
						case "AlbaranClientePorcIva5": this.str.AlbaranClientePorcIva5 = (string)value; break; 
						case "AlbaranClientePorcRec5": this.str.AlbaranClientePorcRec5 = (string)value; break; 
						case "AlbaranClienteImpRec5": this.str.AlbaranClienteImpRec5 = (string)value; break; 
						case "AlbaranClienteImpIva5": this.str.AlbaranClienteImpIva5 = (string)value; break; 
						case "AlbaranClienteBrutoExento": this.str.AlbaranClienteBrutoExento = (string)value; break; 
						case "AlbaranclienteBruto1": this.str.AlbaranclienteBruto1 = (string)value; break; 
						case "AlbaranclienteBruto2": this.str.AlbaranclienteBruto2 = (string)value; break; 
						case "AlbaranclienteBruto3": this.str.AlbaranclienteBruto3 = (string)value; break; 
						case "AlbaranclienteBruto4": this.str.AlbaranclienteBruto4 = (string)value; break; 
						case "AlbaranclienteBruto5": this.str.AlbaranclienteBruto5 = (string)value; break; 
						case "AlbaranclienteGaran0": this.str.AlbaranclienteGaran0 = (string)value; break; 
						case "AlbaranclienteGaran1": this.str.AlbaranclienteGaran1 = (string)value; break; 
						case "AlbaranclienteGaran2": this.str.AlbaranclienteGaran2 = (string)value; break; 
						case "AlbaranclienteGaran3": this.str.AlbaranclienteGaran3 = (string)value; break; 
						case "AlbaranclienteGaran4": this.str.AlbaranclienteGaran4 = (string)value; break; 
						case "AlbaranclienteGaran5": this.str.AlbaranclienteGaran5 = (string)value; break; 
						case "AlbaranclienteUltCert": this.str.AlbaranclienteUltCert = (string)value; break; 
						case "AlbaranclientePeriodoIni": this.str.AlbaranclientePeriodoIni = (string)value; break; 
						case "AlbaranclientePeriodoFin": this.str.AlbaranclientePeriodoFin = (string)value; break; 
						case "AlbaranclienteTipoRectifica": this.str.AlbaranclienteTipoRectifica = (string)value; break; 
						case "AlbaranclienteTotalRectifica": this.str.AlbaranclienteTotalRectifica = (string)value; break; 
						case "AlbaranclienteEnBorrador": this.str.AlbaranclienteEnBorrador = (string)value; break; 
						case "AlbaranclienteUsuarioBorrador": this.str.AlbaranclienteUsuarioBorrador = (string)value; break; 
						// Last string label. Any name with metadata but no label, as with the two
						// byte-array properties, falls through the switch and nothing is written.
						case "AlbaranClienteTablaIvaFk": this.str.AlbaranClienteTablaIvaFk = (string)value; break; 
					}
				}
				else
				{
					// Typed branch: the value is assigned only if its runtime type name equals the
					// expected one. A boxed long, short or double for an Int32 or Decimal column
					// fails the check and is ignored without error; for example 5L for
					// AlbaranClienteNum changes nothing. String properties have no label here,
					// since strings always take the first branch.
					switch (name)
					{
						// A boxed int for the key goes through the AlbaranClienteId setter, the
						// same path as an ordinary column.
						case "AlbaranClienteId": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteId = (System.Int32?)value; break; 
						case "AlbaranClienteNum": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNum = (System.Int32?)value; break; 
						// Only a boxed System.DateTime qualifies; a DateTimeOffset or a date held
						// in a string takes a different branch or is ignored.
						case "AlbaranClienteFecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFecha = (System.DateTime?)value; break; 
						case "AlbaranClienteActivo": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteActivo = (System.Boolean?)value; break; 
						// Decimal columns insist on System.Decimal: a double such as 12.5 is not
						// converted and leaves the column as it was.
						case "AlbaranClienteBaseImp": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBaseImp = (System.Decimal?)value; break; 
						case "AlbaranClienteIVA": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteIVA = (System.Decimal?)value; break; 
						case "AlbaranClienteRE": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteRE = (System.Decimal?)value; break; 
						case "AlbaranClienteStatusFacturado": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteStatusFacturado = (System.Int32?)value; break; 
						case "AlbaranClienteNumeroFactura": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumeroFactura = (System.Int32?)value; break; 
						case "AlbaranClienteFechaFactura": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFechaFactura = (System.DateTime?)value; break; 
						case "AlbaranClienteFechaUserFactura": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFechaUserFactura = (System.DateTime?)value; break; 
						case "AlbaranClienteImporte": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImporte = (System.Decimal?)value; break; 
						// Accepts only a real byte[], matched by the type name System.Byte[]; this
						// property has no string-branch label, so this is the only way to set it
						// through SetProperty.
						case "AlbaranClienteRowVersion": if (value == null || value.GetType().ToString() == "System.Byte[]") this.AlbaranClienteRowVersion = (System.Byte[])value; break; 
						case "AlbaranClienteClitipoIdentificacionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoIdentificacionFk = (System.Int32?)value; break; 
						case "AlbaranClienteClitipoCalleEnv": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoCalleEnv = (System.Int32?)value; break; 
						case "AlbaranClienteClipaisEnvio": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClipaisEnvio = (System.Int32?)value; break; 
						case "AlbaranClienteClipaisFact": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClipaisFact = (System.Int32?)value; break; 
						case "AlbaranClienteClitipoCalleFact": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteClitipoCalleFact = (System.Int32?)value; break; 
						case "AlbaranClienteFalta": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFalta = (System.DateTime?)value; break; 
						case "AlbaranClienteFmodifica": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFmodifica = (System.DateTime?)value; break; 
						case "AlbaranClienteTipo": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteTipo = (System.Int32?)value; break; 
						case "AlbaranClienteFacturaPagada": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteFacturaPagada = (System.Boolean?)value; break; 
						case "AlbaranClienteAlbaranPagado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteAlbaranPagado = (System.Boolean?)value; break; 
						// Runs the FacturaFk setter, so an int that the base setter accepts with a
						// true return also nulls the cached ErpFacturasEmitidas object.
						case "AlbaranClienteFacturaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteFacturaFk = (System.Int32?)value; break; 
						case "AlbaranClienteCliaplicaRE": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteCliaplicaRE = (System.Boolean?)value; break; 
						case "AlbaranClienteCaja": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteCaja = (System.Int32?)value; break; 
						case "AlbaranClienteTipoVenta": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteTipoVenta = (System.Int32?)value; break; 
						case "AlbaranClientePendiente": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePendiente = (System.Decimal?)value; break; 
						case "AlbaranClienteListado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteListado = (System.Boolean?)value; break; 
						case "AlbaranClienteEnviado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteEnviado = (System.Boolean?)value; break; 
						case "AlbaranClienteAgenteFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteAgenteFk = (System.Int32?)value; break; 
						case "AlbaranClienteDetallecajaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteDetallecajaFk = (System.Int32?)value; break; 
						case "AlbaranClienteArqueado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteArqueado = (System.Boolean?)value; break; 
						case "AlbaranClienteTraspasado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteTraspasado = (System.Boolean?)value; break; 
						case "AlbaranClienteNumPresup": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumPresup = (System.Int32?)value; break; 
						case "AlbaranClienteNumObra": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteNumObra = (System.Int32?)value; break; 
						case "AlbaranClienteCancelado": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranClienteCancelado = (System.Boolean?)value; break; 
						case "AlbaranClienteTotmanoobra": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotmanoobra = (System.Decimal?)value; break; 
						case "AlbaranClienteTotmaterial": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotmaterial = (System.Decimal?)value; break; 
						case "AlbaranClienteTotgastos": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotgastos = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRetencion = (System.Decimal?)value; break; 
						case "AlbaranClienteImporteRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImporteRetencion = (System.Decimal?)value; break; 
						case "AlbaranClienteOConceptoImporte": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteOConceptoImporte = (System.Decimal?)value; break; 
						case "AlbaranClienteTotalCobrar": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteTotalCobrar = (System.Decimal?)value; break; 
						case "CecontaContab": if (value == null || value.GetType().ToString() == "System.Boolean") this.CecontaContab = (System.Boolean?)value; break; 
						case "AlbaranClienteBase1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase1 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcIva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva1 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpIva1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva1 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec1 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpRec1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec1 = (System.Decimal?)value; break; 
						case "AlbaranClienteBase2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase2 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcIva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva2 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpIva2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva2 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec2 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpRec2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec2 = (System.Decimal?)value; break; 
						case "AlbaranClienteBase3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase3 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcIva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva3 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpIva3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva3 = (System.Decimal?)value; break; 
						case "AlbaranClienteExenta": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteExenta = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec3 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpRec3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec3 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpAsig": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpAsig = (System.Decimal?)value; break; 
						// Runs the IdDelegacion setter with its cache clearing; a long key value
						// would fail the Int32 check and leave the cache and the column as they
						// were.
						case "AlbaranClienteIdDelegacion": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteIdDelegacion = (System.Int32?)value; break; 
						case "AlbaranClienteBaseRetencion": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBaseRetencion = (System.Decimal?)value; break; 
						case "AlbaranClienteFllegada": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFllegada = (System.DateTime?)value; break; 
						case "AlbaranClienteFsalida": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranClienteFsalida = (System.DateTime?)value; break; 
						case "AlbaranClientePuertoCod": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClientePuertoCod = (System.Int32?)value; break; 
						case "AlbaranClientePorcDto": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcDto = (System.Decimal?)value; break; 
						case "AlbaranClienteCantDto": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteCantDto = (System.Decimal?)value; break; 
						case "AlbaranclienteModoTarifa": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteModoTarifa = (System.Int32?)value; break; 
						case "AlbaranclienteParteAvisoFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteParteAvisoFk = (System.Int32?)value; break; 
						case "AlbaranclientePeriodoFacFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclientePeriodoFacFk = (System.Int32?)value; break; 
						case "AlbaranclientePeriodoContrato": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclientePeriodoContrato = (System.Int32?)value; break; 
						// Second byte-array label; like RowVersion, it accepts only a byte[]
						// instance.
						case "AlbaranclienteFirma": if (value == null || value.GetType().ToString() == "System.Byte[]") this.AlbaranclienteFirma = (System.Byte[])value; break; 
						case "AlbaranclienteFentrega": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFentrega = (System.DateTime?)value; break; 
						case "AlbaranclienteFdevolucion": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFdevolucion = (System.DateTime?)value; break; 
						case "AlbaranclienteEstadoAlquilerFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteEstadoAlquilerFk = (System.Int32?)value; break; 
						case "AlbaranclienteTerceroEntrega": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTerceroEntrega = (System.Int32?)value; break; 
						case "AlbaranclienteTerceroDevolucion": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTerceroDevolucion = (System.Int32?)value; break; 
						case "AlbaranclienteIdDepartamento": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteIdDepartamento = (System.Int32?)value; break; 
						case "AlbaranclientePorcGarantia": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclientePorcGarantia = (System.Decimal?)value; break; 
						case "AlbaranclienteCertificacion": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteCertificacion = (System.Boolean?)value; break; 
						case "AlbaranclienteTransportistaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTransportistaFk = (System.Int32?)value; break; 
						case "AlbaranclienteCamionFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteCamionFk = (System.Int32?)value; break; 
						case "AlbaranclienteConductorFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteConductorFk = (System.Int32?)value; break; 
						case "AlbaranclienteTotalLiquido": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteTotalLiquido = (System.Decimal?)value; break; 
						case "AlbaranclienteTipoOpera": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTipoOpera = (System.Int32?)value; break; 
						// The label keeps the Tecero spelling of the property; the column behind
						// it is albarancliente_tecero_fk.
						case "AlbaranclienteTeceroFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTeceroFk = (System.Int32?)value; break; 
						case "AlbaranclienteComisionDep": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteComisionDep = (System.Int32?)value; break; 
						case "AlbaranclienteComisionTer": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteComisionTer = (System.Int32?)value; break; 
						case "AlbaranclienteFacturaAcuenta": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteFacturaAcuenta = (System.Boolean?)value; break; 
						case "AlbaranclienteFechaEnvio": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFechaEnvio = (System.DateTime?)value; break; 
						case "AlbaranclienteFechaRecepcion": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFechaRecepcion = (System.DateTime?)value; break; 
						case "AlbaranclienteIdremolque": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteIdremolque = (System.Int32?)value; break; 
						case "AlbaranclienteOriginalFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteOriginalFk = (System.Int32?)value; break; 
						case "Silicie": if (value == null || value.GetType().ToString() == "System.Boolean") this.Silicie = (System.Boolean?)value; break; 
						case "FechaEnvSilicie": if (value == null || value.GetType().ToString() == "System.DateTime") this.FechaEnvSilicie = (System.DateTime?)value; break; 
						case "AlbaranclienteRectificaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteRectificaFk = (System.Int32?)value; break; 
						case "AlbaranclienteFechaCarga": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFechaCarga = (System.DateTime?)value; break; 
						case "AlbaranclienteRutaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteRutaFk = (System.Int32?)value; break; 
						case "AlbaranClienteBase4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBase4 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcIva4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva4 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpIva4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva4 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRec4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec4 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpRec4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec4 = (System.Decimal?)value; break; 
						case "AlbaranclienteTipoalq": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTipoalq = (System.Int32?)value; break; 
						case "AlbaranclienteAlquilerFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteAlquilerFk = (System.Int32?)value; break; 
						case "AlbaranclienteFechaAlquilerFac": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclienteFechaAlquilerFac = (System.DateTime?)value; break; 
						case "AlbaranclienteAlbProvFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteAlbProvFk = (System.Int32?)value; break; 
						case "AlbaranclienteCodusuarioalta": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteCodusuarioalta = (System.Int32?)value; break; 
						case "AlbaranclienteCodusuariomod": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteCodusuariomod = (System.Int32?)value; break; 
						case "AlbaranclienteBase5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBase5 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcIva5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcIva5 = (System.Decimal?)value; break; 
						case "AlbaranClientePorcRec5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClientePorcRec5 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpRec5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpRec5 = (System.Decimal?)value; break; 
						case "AlbaranClienteImpIva5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteImpIva5 = (System.Decimal?)value; break; 
						case "AlbaranClienteBrutoExento": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranClienteBrutoExento = (System.Decimal?)value; break; 
						case "AlbaranclienteBruto1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBruto1 = (System.Decimal?)value; break; 
						case "AlbaranclienteBruto2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBruto2 = (System.Decimal?)value; break; 
						case "AlbaranclienteBruto3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBruto3 = (System.Decimal?)value; break; 
						case "AlbaranclienteBruto4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBruto4 = (System.Decimal?)value; break; 
						case "AlbaranclienteBruto5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteBruto5 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran0": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran0 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran1": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran1 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran2": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran2 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran3": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran3 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran4": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran4 = (System.Decimal?)value; break; 
						case "AlbaranclienteGaran5": if (value == null || value.GetType().ToString() == "System.Decimal") this.AlbaranclienteGaran5 = (System.Decimal?)value; break; 
						case "AlbaranclienteUltCert": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteUltCert = (System.Boolean?)value; break; 
						case "AlbaranclientePeriodoIni": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclientePeriodoIni = (System.DateTime?)value; break; 
						case "AlbaranclientePeriodoFin": if (value == null || value.GetType().ToString() == "System.DateTime") this.AlbaranclientePeriodoFin = (System.DateTime?)value; break; 
						case "AlbaranclienteTipoRectifica": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteTipoRectifica = (System.Int32?)value; break; 
						case "AlbaranclienteTotalRectifica": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteTotalRectifica = (System.Boolean?)value; break; 
						case "AlbaranclienteEnBorrador": if (value == null || value.GetType().ToString() == "System.Boolean") this.AlbaranclienteEnBorrador = (System.Boolean?)value; break; 
						case "AlbaranclienteUsuarioBorrador": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranclienteUsuarioBorrador = (System.Int32?)value; break; 
						// Last typed label. A name with metadata but no label here, for example
						// any string property given a non-string value, is ignored.
						case "AlbaranClienteTablaIvaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteTablaIvaFk = (System.Int32?)value; break; 
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Fallback for names missing from the metadata but present as DataRow columns,
				// such as a raw column name. The write bypasses the typed setters, so no cache is
				// nulled and no type check beyond DataRow's own is made.
				this.Row[name] = value;
			}
			else
			{
				// Unknown names throw. On a new entity, the row just created by AddNew stays in
				// place.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion		
 
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: its load callback becomes OnQueryLoaded, so the loaded
		/// DataTable fills this object, and it shares this entity's connection. It has to run
		/// before the query's Load for the results to land here.
		/// </summary>
		protected void InitQuery(esErpAlbaranClienteQuery query)
		{
			// Without this delegate a query's results would not pass through OnQueryLoaded and its
			// single-row check.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Read through the IEntity interface so the query uses the same connection settings,
			// including SqlAccessType, as this entity.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Callback for a finished query: fills the entity from the table, then rejects results
		/// with more than one row. The check runs after PopulateEntity, so the rows are already in
		/// the entity when the exception is raised. An empty table passes the check, and
		/// PopulateEntity's result is returned.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population happens first; RowCount below reflects what PopulateEntity took in.
			bool retVal = this.PopulateEntity(table);
			
			// Two or more rows, for example from a filter that was not on the primary key, end in
			// an exception rather than a silent choice of one row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlbaranCliente can only hold one record of data");
			}
			return retVal;
		}			
		#endregion

		/// <summary>
		/// Factory for the dynamic load path. It returns null here, so the DynamicSQL route of
		/// LoadByPrimaryKey works only in a class that overrides it with a real query.
		/// </summary>
		protected virtual esErpAlbaranClienteQuery GetDynamicQuery()
		{
			return null;
		}
	
		
		#region Overridded Properties
		
		/// <summary>
		/// Primary-key column, the one both LoadByPrimaryKey routes filter on. Nullable, and shown
		/// as an empty string through str when null.
		/// </summary>
		public virtual System.Int32? AlbaranClienteId
		{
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
		/// Int32 column; through SetProperty only a boxed int reaches it directly, while text such
		/// as "105" is parsed by str.AlbaranClienteNum.
		/// </summary>
		public virtual System.Int32? AlbaranClienteNum
		{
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
		/// Nullable DateTime column; through str it is written and read as culture-formatted text.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFecha
		{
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
		/// Plain string column with no conversion; str maps an empty string to null, so the two
		/// cannot be told apart through str.
		/// </summary>
		public virtual System.String AlbaranClienteSerie
		{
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
		/// Nullable Boolean, which gives three states: true, false and null. str renders them as
		/// "True", "False" and "".
		/// </summary>
		public virtual System.Boolean? AlbaranClienteActivo
		{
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
		/// Decimal column; the value keeps its scale, so 12.50 reads back through str as "12.50"
		/// under a period-decimal culture.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBaseImp
		{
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
		/// Decimal column reached by the property name AlbaranClienteIVA in upper case, which
		/// SetProperty's labels match exactly.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteIVA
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
		/// Decimal column whose property name ends in an upper-case RE; SetProperty needs that
		/// exact spelling.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteRE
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
		/// Int32 column; note that the column uses a lower-case s (albaranCliente_statusFacturado)
		/// while the property uses an upper-case S.
		/// </summary>
		public virtual System.Int32? AlbaranClienteStatusFacturado
		{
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
		/// String column; its column name starts the serieFactura part in lower case, which matters
		/// only for raw DataRow access.
		/// </summary>
		public virtual System.String AlbaranClienteSerieFactura
		{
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
		/// Int32 column; text with decimals such as "12.0" cannot be set through str and throws
		/// FormatException.
		/// </summary>
		public virtual System.Int32? AlbaranClienteNumeroFactura
		{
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
		/// Nullable DateTime; str's getter uses DateTime.ToString(), whose default format omits
		/// milliseconds, so a read-then-write through str loses sub-second precision.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFechaFactura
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
		/// String column stored as given; no trimming or length check happens in this class.
		/// </summary>
		public virtual System.String AlbaranClienteUserFactura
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
		/// Nullable DateTime with the same culture-dependent text form through str as the other
		/// date columns.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFechaUserFactura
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
		/// Decimal column; negative values pass through unchanged, for example -3.25 reads through
		/// str as "-3.25" under a period-decimal culture.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImporte
		{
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
		/// Declared as a string even though the name suggests a year, so "2O" with a letter O is
		/// stored without complaint.
		/// </summary>
		public virtual System.String AlbaranClienteEjercicio
		{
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
		/// String column; no numeric parsing is applied here or in str.
		/// </summary>
		public virtual System.String AlbaranClientePeriodo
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
		/// Byte-array column with no esStrings counterpart; it can be set through SetProperty only
		/// with a byte[] value.
		/// </summary>
		public virtual System.Byte[] AlbaranClienteRowVersion
		{
			get
			{
				return base.GetSystemByteArray("albaranCliente_RowVersion");
			}
			
			set
			{
				base.SetSystemByteArray("albaranCliente_RowVersion", value);
			}
		}
		
		/// <summary>
		/// String column; an empty string set through str becomes null.
		/// </summary>
		public virtual System.String AlbaranClienteCodCliente
		{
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
		/// String column despite the Fk suffix; setting it nulls none of the cached related
		/// objects.
		/// </summary>
		public virtual System.String AlbaranClienteCligrupoFk
		{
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
		/// Plain string column with no conversion in either direction.
		/// </summary>
		public virtual System.String AlbaranClienteClinombre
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
		/// Plain string column; null reads through str as "".
		/// </summary>
		public virtual System.String AlbaranClienteClirazonSocial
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
		/// Int32 column with an Fk suffix but no matching cache field, so its setter does not null
		/// anything.
		/// </summary>
		public virtual System.Int32? AlbaranClienteClitipoIdentificacionFk
		{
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
		/// String column, stored exactly as given.
		/// </summary>
		public virtual System.String AlbaranClienteCliidentificacionFiscal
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
		/// Int32 column; through str, the text " 7 " with surrounding spaces parses to 7 under
		/// Convert.ToInt32's default number style.
		/// </summary>
		public virtual System.Int32? AlbaranClienteClitipoCalleEnv
		{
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
		/// String column; a lone space set through str is kept, since only length zero maps to
		/// null.
		/// </summary>
		public virtual System.String AlbaranClienteClicalleEnv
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
		/// String column, passed through str unchanged apart from empty-to-null.
		/// </summary>
		public virtual System.String AlbaranClienteClilocalidadEnv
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
		/// String column; its column name shortens the word to cliprovEnvio, while the billing
		/// counterpart is cliprovinciaFact.
		/// </summary>
		public virtual System.String AlbaranClienteCliprovEnvio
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
		/// Int32 column; through str, "" gives null while "0" gives 0.
		/// </summary>
		public virtual System.Int32? AlbaranClienteClipaisEnvio
		{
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
		/// String column, paired with ClicalleEnv for the other address set.
		/// </summary>
		public virtual System.String AlbaranClienteClicalleFact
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
		/// String column for the second address set, same empty-to-null behaviour through str.
		/// </summary>
		public virtual System.String AlbaranClienteClilocalidadFact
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
		/// String column; note the longer column name albaranCliente_cliprovinciaFact compared with
		/// the shipping counterpart.
		/// </summary>
		public virtual System.String AlbaranClienteCliprovinciaFact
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
		/// Int32 column; overflowing text such as "3000000000" throws OverflowException from str's
		/// setter.
		/// </summary>
		public virtual System.Int32? AlbaranClienteClipaisFact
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
		/// Declared as a string, so leading zeros such as "01234" are kept, which an Int32 column
		/// would drop.
		/// </summary>
		public virtual System.String AlbaranClienteClicodPostalEnvio
		{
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
		/// String column; leading zeros survive for the same reason as in the shipping counterpart.
		/// </summary>
		public virtual System.String AlbaranClienteClicodPostalFact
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
		/// String column with no format check in this class.
		/// </summary>
		public virtual System.String AlbaranClienteClitelefono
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
		/// Int32 column; text such as "A" throws FormatException from str's setter.
		/// </summary>
		public virtual System.Int32? AlbaranClienteClitipoCalleFact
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
		/// String column with an extra o in the column name (albaranCliente_clioLocalidadEnv),
		/// distinct from clilocalidadEnv.
		/// </summary>
		public virtual System.String AlbaranClienteClioLocalidadEnv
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
		/// String column, distinct from AlbaranClienteClilocalidadFact despite the similar name.
		/// </summary>
		public virtual System.String AlbaranClienteClioLocalidadFact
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
		/// String column with no numeric parsing in this class.
		/// </summary>
		public virtual System.String AlbaranClienteCligrupoIva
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
		/// String column despite the Fk suffix; setting it nulls no cache field.
		/// </summary>
		public virtual System.String AlbaranClienteClicondicionPagoFk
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
		/// String column; stored as text, so leading zeros are kept.
		/// </summary>
		public virtual System.String AlbaranClienteClibancoCodigo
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
		/// String column; same text handling as the other Clibanco columns.
		/// </summary>
		public virtual System.String AlbaranClienteClibancoOficina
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
		/// String column; two-character text such as "07" keeps its leading zero.
		/// </summary>
		public virtual System.String AlbaranClienteClibancoDC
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
		/// String column; no length or digit check is done in this class.
		/// </summary>
		public virtual System.String AlbaranClienteClibancoCuenta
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
		/// Nullable DateTime; its column name albaranCliente_falta is all lower case after the
		/// prefix.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFalta
		{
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
		/// Nullable DateTime; nothing in this class sets it automatically when other columns
		/// change.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFmodifica
		{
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
		/// String column; its Int32 counterpart AlbaranclienteCodusuarioalta lives in a separate
		/// column.
		/// </summary>
		public virtual System.String AlbaranClienteUserAlta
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
		/// String column, kept apart from the Int32 column AlbaranclienteCodusuariomod.
		/// </summary>
		public virtual System.String AlbaranClienteUserMod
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
		/// Free-text column, stored as given; through str an empty text becomes null.
		/// </summary>
		public virtual System.String AlbaranClienteObservacion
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
		/// Free-text column with the same empty-to-null rule through str.
		/// </summary>
		public virtual System.String AlbaranClienteNotaInterna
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
		/// String column, not parsed as a number.
		/// </summary>
		public virtual System.String AlbaranClienteFacturaEjercicio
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
		/// String column, not parsed as a number.
		/// </summary>
		public virtual System.String AlbaranClienteFacturaPeriodo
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
		/// Int32 column; str renders -1 as "-1" and parses it back the same way.
		/// </summary>
		public virtual System.Int32? AlbaranClienteTipo
		{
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
		/// String column, separate from the user columns above.
		/// </summary>
		public virtual System.String AlbaranClienteCajeroAlta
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
		/// String column for the billing telephone, stored as given.
		/// </summary>
		public virtual System.String AlbaranClienteClitelefonoFact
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
		/// Nullable Boolean; through SetProperty only a boxed bool or text reaches it, while the
		/// int 1 is ignored.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteFacturaPagada
		{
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
		/// Nullable Boolean; through str, "TRUE" parses to true since Convert.ToBoolean ignores
		/// letter case.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteAlbaranPagado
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
		/// String column despite the Fk suffix; no cache field is tied to it.
		/// </summary>
		public virtual System.String AlbaranClienteFactCondPagoFk
		{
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
		/// Int32 foreign key whose setter nulls the cached ErpFacturasEmitidas object.
		/// </summary>
		public virtual System.Int32? AlbaranClienteFacturaFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_factura_fk");
			}
			
			set
			{
				// The cache is nulled only when SetSystemInt32 returns true; when it returns false
				// the previously cached object is kept.
				if(base.SetSystemInt32("albaranCliente_factura_fk", value))
					this._UpToErpFacturasEmitidasByAlbaranClienteFacturaFk = null;
			}
		}
		
		/// <summary>
		/// Nullable Boolean with the upper-case RE suffix in both the property and the column name.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteCliaplicaRE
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
		/// Int32 column; through SetProperty, a boxed short is ignored because its type name is
		/// System.Int16.
		/// </summary>
		public virtual System.Int32? AlbaranClienteCaja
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
		/// Int32 column with the usual empty-to-null behaviour through str.
		/// </summary>
		public virtual System.Int32? AlbaranClienteTipoVenta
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
		/// Decimal column; through str, "0" gives 0m, not null.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePendiente
		{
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
		/// Nullable Boolean; "" through str sets null rather than false.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteListado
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
		/// Nullable Boolean with the same three states as the other flag columns.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteEnviado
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
		/// Int32 column with an Fk suffix but no cache field, so its setter nulls nothing.
		/// </summary>
		public virtual System.Int32? AlbaranClienteAgenteFk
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
		/// Int32 column with no cache clearing, unlike the fifteen keyed relations.
		/// </summary>
		public virtual System.Int32? AlbaranClienteDetallecajaFk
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
		/// Nullable Boolean; text such as "no" throws FormatException through str.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteArqueado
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
		/// Nullable Boolean; str writes null for "" and true or false for recognised text.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteTraspasado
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
		/// Int32 column; it pairs with the string columns SeriePresup and EjercicioPresup, but
		/// nothing here keeps the three consistent.
		/// </summary>
		public virtual System.Int32? AlbaranClienteNumPresup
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranClienteSeriePresup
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
		/// String column; like AlbaranClienteEjercicio, it is not parsed as a number.
		/// </summary>
		public virtual System.String AlbaranClienteEjercicioPresup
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
		/// Int32 column; str parses with Convert.ToInt32, so "12a" throws FormatException.
		/// </summary>
		public virtual System.Int32? AlbaranClienteNumObra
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
		/// String column, not numeric.
		/// </summary>
		public virtual System.String AlbaranClienteEjercicioObra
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
		/// Nullable Boolean flag, set and read like the other Boolean columns.
		/// </summary>
		public virtual System.Boolean? AlbaranClienteCancelado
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
		/// Decimal column; nothing in this class recomputes totals from other columns.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteTotmanoobra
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteTotmaterial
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
		/// Decimal column, stored as assigned; no sum with the other Tot columns is enforced here.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteTotgastos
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
		/// String column, separate from the Int32 column AlbaranclienteAlbProvFk.
		/// </summary>
		public virtual System.String AlbaranClienteAlbProv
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
		/// Decimal column; a percentage such as 15 is stored as 15, with no scaling to 0.15 in this
		/// class.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRetencion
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
		/// Decimal column; nothing here derives it from AlbaranClientePorcRetencion and
		/// AlbaranClienteBaseRetencion.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImporteRetencion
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranClienteOConceptoDesc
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
		/// Decimal column, independent of AlbaranClienteOConceptoDesc.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteOConceptoImporte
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
		/// Decimal column, stored without any recalculation.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteTotalCobrar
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
		/// String column; the property starts Albarancliente with a lower-case c, and SetProperty
		/// keys must match it.
		/// </summary>
		public virtual System.String AlbaranclienteCodzona
		{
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
		/// String column whose column name AlbCliLinea_capitulo does not share the albaranCliente
		/// prefix.
		/// </summary>
		public virtual System.String AlbCliLineaCapitulo
		{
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
		/// Declared as a string, so a value such as "000123" keeps its leading zeros.
		/// </summary>
		public virtual System.String AlbaranClienteNummovimiento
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
		/// Nullable Boolean with a column named Ceconta_Contab, outside the albaranCliente naming
		/// pattern.
		/// </summary>
		public virtual System.Boolean? CecontaContab
		{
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
		/// String column; property and column both use the lower-case c spelling.
		/// </summary>
		public virtual System.String AlbaranclienteFormaPagoWeb
		{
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
		/// Decimal column, first of the numbered Base/PorcIva/ImpIva/PorcRec/ImpRec groups; no
		/// arithmetic between them happens in this class.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBase1
		{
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
		/// Decimal column; the column name uses lower-case porc_iva1 while the amount column uses
		/// Imp_Iva1.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcIva1
		{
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
		/// Decimal column, stored as assigned and not derived from Base1 and PorcIva1 here.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpIva1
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRec1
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpRec1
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
		/// Decimal column in the second numbered group.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBase2
		{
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
		/// Decimal column; through str, "21" parses to 21m.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcIva2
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
		/// Decimal column, set independently of its base and percentage.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpIva2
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRec2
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpRec2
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
		/// Decimal column in the third numbered group.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBase3
		{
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcIva3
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpIva3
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
		/// Decimal column placed between the third group's IVA and Rec columns; it is not one of
		/// the numbered members.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteExenta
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRec3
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
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpRec3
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
		/// Decimal column mapped to albaranCliente_Imp_Asig.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpAsig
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
		/// Int32 foreign key whose setter nulls the cached ErpDelegaciones object.
		/// </summary>
		public virtual System.Int32? AlbaranClienteIdDelegacion
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_IdDelegacion");
			}
			
			set
			{
				// The ErpDelegaciones cache is cleared only on a true return from the base setter;
				// otherwise the cached object stays.
				if(base.SetSystemInt32("albaranCliente_IdDelegacion", value))
					this._UpToErpDelegacionesByAlbaranClienteIdDelegacion = null;
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBaseRetencion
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
		/// Nullable DateTime; its text form through str follows the current culture.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFllegada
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
		/// Nullable DateTime; through str, text the culture cannot parse throws FormatException.
		/// </summary>
		public virtual System.DateTime? AlbaranClienteFsalida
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
		/// Int32 column; it has no cache field even though it sits next to a name column.
		/// </summary>
		public virtual System.Int32? AlbaranClientePuertoCod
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
		/// String column, not linked in code to AlbaranClientePuertoCod.
		/// </summary>
		public virtual System.String AlbaranClientePuertoNombre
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
		/// Decimal column; a percentage of 10 is stored as 10.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcDto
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
		/// Decimal column, independent of the percentage column.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteCantDto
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
		/// Declared as a string, unlike the Int32 AlbaranclienteModoTarifa.
		/// </summary>
		public virtual System.String AlbaranClienteCodTarifa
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
		/// Int32 column; property and column spell Albarancliente with a lower-case c.
		/// </summary>
		public virtual System.Int32? AlbaranclienteModoTarifa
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
		/// Int32 foreign key whose setter nulls the cached ErpPartesAviso object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteParteAvisoFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_parteAviso_fk");
			}
			
			set
			{
				// Clears the ErpPartesAviso cache only when SetSystemInt32 returns true.
				if(base.SetSystemInt32("albarancliente_parteAviso_fk", value))
					this._UpToErpPartesAvisoByAlbaranclienteParteAvisoFk = null;
			}
		}
		
		/// <summary>
		/// Int32 column with an Fk suffix but no cache field; setting it leaves every cached object
		/// in place.
		/// </summary>
		public virtual System.Int32? AlbaranclientePeriodoFacFk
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
		/// Int32 key whose setter nulls the cached ErpPeriodo object, even though the name lacks an
		/// Fk suffix.
		/// </summary>
		public virtual System.Int32? AlbaranclientePeriodoContrato
		{
			get
			{
				return base.GetSystemInt32("albarancliente_periodoContrato");
			}
			
			set
			{
				// The ErpPeriodo cache is nulled only on a true return.
				if(base.SetSystemInt32("albarancliente_periodoContrato", value))
					this._UpToErpPeriodoByAlbaranclientePeriodoContrato = null;
			}
		}
		
		/// <summary>
		/// Byte-array column with no esStrings property and no string-branch label in SetProperty.
		/// </summary>
		public virtual System.Byte[] AlbaranclienteFirma
		{
			get
			{
				return base.GetSystemByteArray("albarancliente_firma");
			}
			
			set
			{
				base.SetSystemByteArray("albarancliente_firma", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime with culture-dependent text through str.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFentrega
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
		/// Nullable DateTime; nothing here checks it against AlbaranclienteFentrega.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFdevolucion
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
		/// Int32 foreign key whose setter nulls the cached ErpEstadosAlquiler object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteEstadoAlquilerFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_estado_alquiler_fk");
			}
			
			set
			{
				// Clears the ErpEstadosAlquiler cache only on a true return.
				if(base.SetSystemInt32("albarancliente_estado_alquiler_fk", value))
					this._UpToErpEstadosAlquilerByAlbaranclienteEstadoAlquilerFk = null;
			}
		}
		
		/// <summary>
		/// Int32 key whose setter nulls only the delivery ErpDistribuidores cache, not the other
		/// two.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTerceroEntrega
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tercero_entrega");
			}
			
			set
			{
				// Clears _UpToErpDistribuidoresByAlbaranclienteTerceroEntrega only; the return and
				// Tecero caches keep their objects.
				if(base.SetSystemInt32("albarancliente_tercero_entrega", value))
					this._UpToErpDistribuidoresByAlbaranclienteTerceroEntrega = null;
			}
		}
		
		/// <summary>
		/// Int32 key whose setter nulls only the return ErpDistribuidores cache.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTerceroDevolucion
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tercero_devolucion");
			}
			
			set
			{
				// Clears _UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion only when the
				// base setter returns true.
				if(base.SetSystemInt32("albarancliente_tercero_devolucion", value))
					this._UpToErpDistribuidoresByAlbaranclienteTerceroDevolucion = null;
			}
		}
		
		/// <summary>
		/// Int32 column with no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteIdDepartamento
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
		/// Decimal column; no range is enforced, so values above 100 are accepted.
		/// </summary>
		public virtual System.Decimal? AlbaranclientePorcGarantia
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
		/// Nullable Boolean with the usual three states.
		/// </summary>
		public virtual System.Boolean? AlbaranclienteCertificacion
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
		/// Int32 foreign key whose setter nulls the cached ErpTransportistas object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTransportistaFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_transportista_fk");
			}
			
			set
			{
				// Clears the ErpTransportistas cache only on a true return.
				if(base.SetSystemInt32("albarancliente_transportista_fk", value))
					this._UpToErpTransportistasByAlbaranclienteTransportistaFk = null;
			}
		}
		
		/// <summary>
		/// Int32 foreign key whose setter nulls the cached ErpTransCamiones object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteCamionFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_camion_fk");
			}
			
			set
			{
				// Clears the ErpTransCamiones cache only on a true return.
				if(base.SetSystemInt32("albarancliente_camion_fk", value))
					this._UpToErpTransCamionesByAlbaranclienteCamionFk = null;
			}
		}
		
		/// <summary>
		/// Int32 foreign key whose setter nulls the cached ErpTransConductores object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteConductorFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_conductor_fk");
			}
			
			set
			{
				// Clears the ErpTransConductores cache only on a true return.
				if(base.SetSystemInt32("albarancliente_conductor_fk", value))
					this._UpToErpTransConductoresByAlbaranclienteConductorFk = null;
			}
		}
		
		/// <summary>
		/// Decimal column, stored without recalculation.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteTotalLiquido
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranclienteTitulo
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranclienteReferencia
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranclienteLicitacion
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
		/// Int32 column whose column name albarancliente_Tipo_Opera mixes cases.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTipoOpera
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
		/// Int32 key, spelled Tecero, whose setter nulls the first ErpDistribuidores cache.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTeceroFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tecero_fk");
			}
			
			set
			{
				// Clears _UpToErpDistribuidoresByAlbaranclienteTeceroFk only when SetSystemInt32
				// returns true.
				if(base.SetSystemInt32("albarancliente_tecero_fk", value))
					this._UpToErpDistribuidoresByAlbaranclienteTeceroFk = null;
			}
		}
		
		/// <summary>
		/// Int32 key whose setter nulls the cached ErpDependientesComisiones object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteComisionDep
		{
			get
			{
				return base.GetSystemInt32("albarancliente_comision_dep");
			}
			
			set
			{
				// Clears the ErpDependientesComisiones cache only on a true return.
				if(base.SetSystemInt32("albarancliente_comision_dep", value))
					this._UpToErpDependientesComisionesByAlbaranclienteComisionDep = null;
			}
		}
		
		/// <summary>
		/// Int32 key whose setter nulls the cached ErpDistribuidoresComisiones object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteComisionTer
		{
			get
			{
				return base.GetSystemInt32("albarancliente_comision_ter");
			}
			
			set
			{
				// Clears the ErpDistribuidoresComisiones cache only on a true return.
				if(base.SetSystemInt32("albarancliente_comision_ter", value))
					this._UpToErpDistribuidoresComisionesByAlbaranclienteComisionTer = null;
			}
		}
		
		/// <summary>
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranclientePrefijoEnv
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
		/// String column stored as given.
		/// </summary>
		public virtual System.String AlbaranclientePrefijoFac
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
		/// Nullable Boolean; the column name is spelled factura_acuenta.
		/// </summary>
		public virtual System.Boolean? AlbaranclienteFacturaAcuenta
		{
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
		/// Nullable DateTime with culture-dependent text through str.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFechaEnvio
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
		/// Nullable DateTime; no ordering against AlbaranclienteFechaEnvio is checked here.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFechaRecepcion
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
		/// Int32 column with no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteIdremolque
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
		/// Int32 key whose setter nulls the cached ErpCliente object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteOriginalFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_original_fk");
			}
			
			set
			{
				// Clears the ErpCliente cache only on a true return.
				if(base.SetSystemInt32("albarancliente_original_fk", value))
					this._UpToErpClienteByAlbaranclienteOriginalFk = null;
			}
		}
		
		/// <summary>
		/// Nullable Boolean whose column is simply silicie.
		/// </summary>
		public virtual System.Boolean? Silicie
		{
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
		/// Nullable DateTime mapped to fecha_env_silicie, outside the albarancliente naming
		/// pattern.
		/// </summary>
		public virtual System.DateTime? FechaEnvSilicie
		{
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
		/// Int32 column with an Fk suffix but no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteRectificaFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_rectifica_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_rectifica_fk", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime with the same culture-dependent str handling.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFechaCarga
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fecha_carga");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fecha_carga", value);
			}
		}
		
		/// <summary>
		/// Int32 column with an Fk suffix but no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteRutaFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_ruta_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_ruta_fk", value);
			}
		}
		
		/// <summary>
		/// Decimal column in the fourth numbered group, which uses the albaranCliente prefix.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBase4
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Base4");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Base4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcIva4
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva4");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpIva4
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva4");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRec4
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec4");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpRec4
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec4");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec4", value);
			}
		}
		
		/// <summary>
		/// Int32 column; through str, "2" gives 2 and "" gives null.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTipoalq
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tipoalq");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tipoalq", value);
			}
		}
		
		/// <summary>
		/// Int32 key whose setter nulls the cached ErpAlbaranCliente object.
		/// </summary>
		public virtual System.Int32? AlbaranclienteAlquilerFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_alquiler_fk");
			}
			
			set
			{
				// Clears the ErpAlbaranCliente cache only on a true return.
				if(base.SetSystemInt32("albarancliente_alquiler_fk", value))
					this._UpToErpAlbaranClienteByAlbaranclienteAlquilerFk = null;
			}
		}
		
		/// <summary>
		/// Nullable DateTime with culture-dependent str handling.
		/// </summary>
		public virtual System.DateTime? AlbaranclienteFechaAlquilerFac
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_fecha_alquiler_fac");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fecha_alquiler_fac", value);
			}
		}
		
		/// <summary>
		/// Int32 column with an Fk suffix but no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteAlbProvFk
		{
			get
			{
				return base.GetSystemInt32("albarancliente_alb_prov_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_alb_prov_fk", value);
			}
		}
		
		/// <summary>
		/// Int32 column, separate from the string column AlbaranClienteUserAlta.
		/// </summary>
		public virtual System.Int32? AlbaranclienteCodusuarioalta
		{
			get
			{
				return base.GetSystemInt32("albarancliente_codusuarioalta");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_codusuarioalta", value);
			}
		}
		
		/// <summary>
		/// Int32 column, separate from the string column AlbaranClienteUserMod.
		/// </summary>
		public virtual System.Int32? AlbaranclienteCodusuariomod
		{
			get
			{
				return base.GetSystemInt32("albarancliente_codusuariomod");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_codusuariomod", value);
			}
		}
		
		/// <summary>
		/// Decimal column; unlike the rest of group 5, both property and column use the lower-case
		/// c spelling.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBase5
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_Base5");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_Base5", value);
			}
		}
		
		/// <summary>
		/// Decimal column in group 5, spelled with an upper-case C.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcIva5
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_iva5");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_iva5", value);
			}
		}
		
		/// <summary>
		/// Decimal column in group 5.
		/// </summary>
		public virtual System.Decimal? AlbaranClientePorcRec5
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_porc_Rec5");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_porc_Rec5", value);
			}
		}
		
		/// <summary>
		/// Decimal column in group 5, declared before ImpIva5 though the other groups put IVA
		/// first.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpRec5
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Rec5");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Rec5", value);
			}
		}
		
		/// <summary>
		/// Decimal column in group 5.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteImpIva5
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_Imp_Iva5");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_Imp_Iva5", value);
			}
		}
		
		/// <summary>
		/// Decimal column mapped to albaranCliente_bruto_exento.
		/// </summary>
		public virtual System.Decimal? AlbaranClienteBrutoExento
		{
			get
			{
				return base.GetSystemDecimal("albaranCliente_bruto_exento");
			}
			
			set
			{
				base.SetSystemDecimal("albaranCliente_bruto_exento", value);
			}
		}
		
		/// <summary>
		/// Decimal column, first of five Bruto columns with lower-case c names.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBruto1
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_bruto1");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_bruto1", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBruto2
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_bruto2");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_bruto2", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBruto3
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_bruto3");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_bruto3", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBruto4
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_bruto4");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_bruto4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, last of the Bruto series.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteBruto5
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_bruto5");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_bruto5", value);
			}
		}
		
		/// <summary>
		/// Decimal column; the Garan series starts at 0, one more slot than the Bruto series.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran0
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan0");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan0", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran1
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan1");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan1", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran2
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan2");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan2", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran3
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan3");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan3", value);
			}
		}
		
		/// <summary>
		/// Decimal column, stored as assigned.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran4
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan4");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan4", value);
			}
		}
		
		/// <summary>
		/// Decimal column, last of the Garan series.
		/// </summary>
		public virtual System.Decimal? AlbaranclienteGaran5
		{
			get
			{
				return base.GetSystemDecimal("albarancliente_garan5");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_garan5", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean with the usual three states.
		/// </summary>
		public virtual System.Boolean? AlbaranclienteUltCert
		{
			get
			{
				return base.GetSystemBoolean("albarancliente_ult_cert");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_ult_cert", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime; no check against AlbaranclientePeriodoFin is made here.
		/// </summary>
		public virtual System.DateTime? AlbaranclientePeriodoIni
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_periodo_ini");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_periodo_ini", value);
			}
		}
		
		/// <summary>
		/// Nullable DateTime with culture-dependent str handling.
		/// </summary>
		public virtual System.DateTime? AlbaranclientePeriodoFin
		{
			get
			{
				return base.GetSystemDateTime("albarancliente_periodo_fin");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_periodo_fin", value);
			}
		}
		
		/// <summary>
		/// Int32 column; through str, "1.5" throws FormatException.
		/// </summary>
		public virtual System.Int32? AlbaranclienteTipoRectifica
		{
			get
			{
				return base.GetSystemInt32("albarancliente_tipo_rectifica");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tipo_rectifica", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean; text such as "0" throws FormatException through str.
		/// </summary>
		public virtual System.Boolean? AlbaranclienteTotalRectifica
		{
			get
			{
				return base.GetSystemBoolean("albarancliente_total_rectifica");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_total_rectifica", value);
			}
		}
		
		/// <summary>
		/// Nullable Boolean with the usual three states.
		/// </summary>
		public virtual System.Boolean? AlbaranclienteEnBorrador
		{
			get
			{
				return base.GetSystemBoolean("albarancliente_en_borrador");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_en_borrador", value);
			}
		}
		
		/// <summary>
		/// Int32 column with no cache field.
		/// </summary>
		public virtual System.Int32? AlbaranclienteUsuarioBorrador
		{
			get
			{
				return base.GetSystemInt32("albarancliente_usuario_borrador");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_usuario_borrador", value);
			}
		}
		
		/// <summary>
		/// Int32 column with an Fk suffix but no cache field; last of the typed properties.
		/// </summary>
		public virtual System.Int32? AlbaranClienteTablaIvaFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_tabla_iva_fk");
			}
			
			set
			{
				base.SetSystemInt32("albaranCliente_tabla_iva_fk", value);
			}
		}
		#endregion
		
		

		#region String Properties
		
		/// <summary>
		/// Lazily created string view. NonSerialized keeps it out of the serialized form, so after
		/// deserialization it is null and is rebuilt on the next access to str.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Hidden from property grids by Browsable(false). It creates the view on first use and
		/// then returns that same instance.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The null check also covers a deserialized entity, whose NonSerialized field
				// comes back null.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view over the owning entity. Every getter renders null as an empty string, and
		/// every setter maps null or an empty string to null and otherwise converts with the
		/// matching Convert method under the current culture, then calls the typed property.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps the owning entity; every property here reads and writes through it rather than
			/// holding values of its own.
			/// </summary>
			public esStrings(esErpAlbaranCliente entity)
			{
				this.entity = entity;
			}
			
	
	
			/// <summary>
			/// Key as text: 17 reads as "17". Writing "17" calls the typed setter, and writing ""
			/// clears the key to null.
			/// </summary>
			public System.String AlbaranClienteId
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteId;
					// A null key becomes "", so an empty result cannot tell a missing key from a
					// failed load.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					// Only null or length zero mean null; " " is passed to Convert.ToInt32 and
					// throws FormatException.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteId = null;
					else
						entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; "0" sets 0, while "" sets null.
			/// </summary>
			public System.String AlbaranClienteNum
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNum;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date as text. The getter's DateTime.ToString() format depends on the current
			/// culture, and so does Convert.ToDateTime on write, so text read on one machine may
			/// not parse on another.
			/// </summary>
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					// Default ToString omits milliseconds, so a read-and-write round trip through
					// this property drops them.
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFecha = null;
					else
						entity.AlbaranClienteFecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text column. The getter turns null into "", and the setter turns "" back into null,
			/// so an empty string stored by other means reads the same as null.
			/// </summary>
			public System.String AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Boolean as "True" or "False". Writing "false" in any letter case works, while "1"
			/// throws FormatException.
			/// </summary>
			public System.String AlbaranClienteActivo
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteActivo;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteActivo = null;
					else
						entity.AlbaranClienteActivo = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Decimal as text using the current culture. Under a comma-decimal culture, 12.5 reads
			/// as "12,5", and writing "12.5" there is read with the period as a group separator.
			/// </summary>
			public System.String AlbaranClienteBaseImp
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseImp;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBaseImp = null;
					else
						entity.AlbaranClienteBaseImp = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; writing "abc" throws FormatException before the entity is touched.
			/// </summary>
			public System.String AlbaranClienteIVA
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteIVA;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteIVA = null;
					else
						entity.AlbaranClienteIVA = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text with the same culture rules as the other amounts.
			/// </summary>
			public System.String AlbaranClienteRE
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteRE;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteRE = null;
					else
						entity.AlbaranClienteRE = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; "-1" round-trips unchanged.
			/// </summary>
			public System.String AlbaranClienteStatusFacturado
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteStatusFacturado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteStatusFacturado = null;
					else
						entity.AlbaranClienteStatusFacturado = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteSerieFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteSerieFactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSerieFactura = null;
					else
						entity.AlbaranClienteSerieFactura = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; "2147483648" throws OverflowException because it exceeds
			/// Int32.MaxValue.
			/// </summary>
			public System.String AlbaranClienteNumeroFactura
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumeroFactura;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumeroFactura = null;
					else
						entity.AlbaranClienteNumeroFactura = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteFechaFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaFactura;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFechaFactura = null;
					else
						entity.AlbaranClienteFechaFactura = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text column; Convert.ToString returns the given string unchanged.
			/// </summary>
			public System.String AlbaranClienteUserFactura
			{
				get
				{
					System.String data = entity.AlbaranClienteUserFactura;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserFactura = null;
					else
						entity.AlbaranClienteUserFactura = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Date as text; text with no date part throws FormatException.
			/// </summary>
			public System.String AlbaranClienteFechaUserFactura
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFechaUserFactura;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFechaUserFactura = null;
					else
						entity.AlbaranClienteFechaUserFactura = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; trailing zeros are kept, so 10.00 reads as "10.00" under a
			/// period-decimal culture.
			/// </summary>
			public System.String AlbaranClienteImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporte;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImporte = null;
					else
						entity.AlbaranClienteImporte = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column; it is stored as text and never parsed.
			/// </summary>
			public System.String AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClientePeriodo
			{
				get
				{
					System.String data = entity.AlbaranClientePeriodo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePeriodo = null;
					else
						entity.AlbaranClientePeriodo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; a lone space is stored as a space.
			/// </summary>
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; despite the Fk suffix, writing here nulls no cached object.
			/// </summary>
			public System.String AlbaranClienteCligrupoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCligrupoFk = null;
					else
						entity.AlbaranClienteCligrupoFk = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClinombre
			{
				get
				{
					System.String data = entity.AlbaranClienteClinombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClinombre = null;
					else
						entity.AlbaranClienteClinombre = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClirazonSocial
			{
				get
				{
					System.String data = entity.AlbaranClienteClirazonSocial;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClirazonSocial = null;
					else
						entity.AlbaranClienteClirazonSocial = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; " 3 " with spaces parses to 3.
			/// </summary>
			public System.String AlbaranClienteClitipoIdentificacionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoIdentificacionFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoIdentificacionFk = null;
					else
						entity.AlbaranClienteClitipoIdentificacionFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCliidentificacionFiscal
			{
				get
				{
					System.String data = entity.AlbaranClienteCliidentificacionFiscal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliidentificacionFiscal = null;
					else
						entity.AlbaranClienteCliidentificacionFiscal = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; "3a" throws FormatException.
			/// </summary>
			public System.String AlbaranClienteClitipoCalleEnv
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleEnv;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoCalleEnv = null;
					else
						entity.AlbaranClienteClitipoCalleEnv = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClicalleEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicalleEnv = null;
					else
						entity.AlbaranClienteClicalleEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClilocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClilocalidadEnv = null;
					else
						entity.AlbaranClienteClilocalidadEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCliprovEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliprovEnvio = null;
					else
						entity.AlbaranClienteCliprovEnvio = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; "" gives null and "0" gives 0.
			/// </summary>
			public System.String AlbaranClienteClipaisEnvio
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisEnvio;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClipaisEnvio = null;
					else
						entity.AlbaranClienteClipaisEnvio = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClicalleFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicalleFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicalleFact = null;
					else
						entity.AlbaranClienteClicalleFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClilocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClilocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClilocalidadFact = null;
					else
						entity.AlbaranClienteClilocalidadFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCliprovinciaFact
			{
				get
				{
					System.String data = entity.AlbaranClienteCliprovinciaFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliprovinciaFact = null;
					else
						entity.AlbaranClienteCliprovinciaFact = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; a decimal value like "34.0" throws FormatException.
			/// </summary>
			public System.String AlbaranClienteClipaisFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClipaisFact;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClipaisFact = null;
					else
						entity.AlbaranClienteClipaisFact = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column; "08001" keeps its leading zero because no numeric conversion is done.
			/// </summary>
			public System.String AlbaranClienteClicodPostalEnvio
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalEnvio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicodPostalEnvio = null;
					else
						entity.AlbaranClienteClicodPostalEnvio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; leading zeros are kept, as for the shipping code.
			/// </summary>
			public System.String AlbaranClienteClicodPostalFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClicodPostalFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicodPostalFact = null;
					else
						entity.AlbaranClienteClicodPostalFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClitelefono
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefono;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitelefono = null;
					else
						entity.AlbaranClienteClitelefono = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteClitipoCalleFact
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteClitipoCalleFact;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitipoCalleFact = null;
					else
						entity.AlbaranClienteClitipoCalleFact = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClioLocalidadEnv
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClioLocalidadEnv = null;
					else
						entity.AlbaranClienteClioLocalidadEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClioLocalidadFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClioLocalidadFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClioLocalidadFact = null;
					else
						entity.AlbaranClienteClioLocalidadFact = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCligrupoIva
			{
				get
				{
					System.String data = entity.AlbaranClienteCligrupoIva;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCligrupoIva = null;
					else
						entity.AlbaranClienteCligrupoIva = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; writing it nulls no cache despite the Fk suffix.
			/// </summary>
			public System.String AlbaranClienteClicondicionPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteClicondicionPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClicondicionPagoFk = null;
					else
						entity.AlbaranClienteClicondicionPagoFk = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; leading zeros are kept.
			/// </summary>
			public System.String AlbaranClienteClibancoCodigo
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCodigo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoCodigo = null;
					else
						entity.AlbaranClienteClibancoCodigo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; leading zeros are kept.
			/// </summary>
			public System.String AlbaranClienteClibancoOficina
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoOficina;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoOficina = null;
					else
						entity.AlbaranClienteClibancoOficina = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; "05" stays "05".
			/// </summary>
			public System.String AlbaranClienteClibancoDC
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoDC;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoDC = null;
					else
						entity.AlbaranClienteClibancoDC = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClibancoCuenta
			{
				get
				{
					System.String data = entity.AlbaranClienteClibancoCuenta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClibancoCuenta = null;
					else
						entity.AlbaranClienteClibancoCuenta = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteFalta
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFalta;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFalta = null;
					else
						entity.AlbaranClienteFalta = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteFmodifica
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFmodifica;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFmodifica = null;
					else
						entity.AlbaranClienteFmodifica = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteUserAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteUserAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserAlta = null;
					else
						entity.AlbaranClienteUserAlta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteUserMod
			{
				get
				{
					System.String data = entity.AlbaranClienteUserMod;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteUserMod = null;
					else
						entity.AlbaranClienteUserMod = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; an empty entry from a form becomes null rather than an empty string.
			/// </summary>
			public System.String AlbaranClienteObservacion
			{
				get
				{
					System.String data = entity.AlbaranClienteObservacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteObservacion = null;
					else
						entity.AlbaranClienteObservacion = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the same empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteNotaInterna
			{
				get
				{
					System.String data = entity.AlbaranClienteNotaInterna;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNotaInterna = null;
					else
						entity.AlbaranClienteNotaInterna = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteFacturaEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaEjercicio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaEjercicio = null;
					else
						entity.AlbaranClienteFacturaEjercicio = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteFacturaPeriodo
			{
				get
				{
					System.String data = entity.AlbaranClienteFacturaPeriodo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaPeriodo = null;
					else
						entity.AlbaranClienteFacturaPeriodo = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteTipo
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipo;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTipo = null;
					else
						entity.AlbaranClienteTipo = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCajeroAlta
			{
				get
				{
					System.String data = entity.AlbaranClienteCajeroAlta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCajeroAlta = null;
					else
						entity.AlbaranClienteCajeroAlta = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteClitelefonoFact
			{
				get
				{
					System.String data = entity.AlbaranClienteClitelefonoFact;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteClitelefonoFact = null;
					else
						entity.AlbaranClienteClitelefonoFact = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Boolean as text; "yes" throws FormatException.
			/// </summary>
			public System.String AlbaranClienteFacturaPagada
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteFacturaPagada;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaPagada = null;
					else
						entity.AlbaranClienteFacturaPagada = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Boolean as text; "" sets null, not false.
			/// </summary>
			public System.String AlbaranClienteAlbaranPagado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteAlbaranPagado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAlbaranPagado = null;
					else
						entity.AlbaranClienteAlbaranPagado = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text column; no cache is tied to it.
			/// </summary>
			public System.String AlbaranClienteFactCondPagoFk
			{
				get
				{
					System.String data = entity.AlbaranClienteFactCondPagoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFactCondPagoFk = null;
					else
						entity.AlbaranClienteFactCondPagoFk = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the FacturaFk setter, so a true return from the base setter
			/// still nulls the cached ErpFacturasEmitidas object.
			/// </summary>
			public System.String AlbaranClienteFacturaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteFacturaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFacturaFk = null;
					else
						entity.AlbaranClienteFacturaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the "True" and "False" form.
			/// </summary>
			public System.String AlbaranClienteCliaplicaRE
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCliaplicaRE;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCliaplicaRE = null;
					else
						entity.AlbaranClienteCliaplicaRE = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteCaja
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteCaja;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCaja = null;
					else
						entity.AlbaranClienteCaja = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteTipoVenta
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTipoVenta;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTipoVenta = null;
					else
						entity.AlbaranClienteTipoVenta = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; "0" sets 0m rather than null.
			/// </summary>
			public System.String AlbaranClientePendiente
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePendiente;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePendiente = null;
					else
						entity.AlbaranClientePendiente = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranClienteListado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteListado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteListado = null;
					else
						entity.AlbaranClienteListado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranClienteEnviado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteEnviado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEnviado = null;
					else
						entity.AlbaranClienteEnviado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; the typed setter behind it clears no cache.
			/// </summary>
			public System.String AlbaranClienteAgenteFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteAgenteFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAgenteFk = null;
					else
						entity.AlbaranClienteAgenteFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; no cache is tied to it.
			/// </summary>
			public System.String AlbaranClienteDetallecajaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteDetallecajaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteDetallecajaFk = null;
					else
						entity.AlbaranClienteDetallecajaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranClienteArqueado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteArqueado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteArqueado = null;
					else
						entity.AlbaranClienteArqueado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranClienteTraspasado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteTraspasado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTraspasado = null;
					else
						entity.AlbaranClienteTraspasado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteNumPresup
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumPresup;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumPresup = null;
					else
						entity.AlbaranClienteNumPresup = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteSeriePresup
			{
				get
				{
					System.String data = entity.AlbaranClienteSeriePresup;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSeriePresup = null;
					else
						entity.AlbaranClienteSeriePresup = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteEjercicioPresup
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioPresup;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicioPresup = null;
					else
						entity.AlbaranClienteEjercicioPresup = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClienteNumObra
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteNumObra;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNumObra = null;
					else
						entity.AlbaranClienteNumObra = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteEjercicioObra
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicioObra;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicioObra = null;
					else
						entity.AlbaranClienteEjercicioObra = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranClienteCancelado
			{
				get
				{
					System.Boolean? data = entity.AlbaranClienteCancelado;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCancelado = null;
					else
						entity.AlbaranClienteCancelado = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteTotmanoobra
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmanoobra;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotmanoobra = null;
					else
						entity.AlbaranClienteTotmanoobra = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteTotmaterial
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotmaterial;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotmaterial = null;
					else
						entity.AlbaranClienteTotmaterial = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteTotgastos
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotgastos;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotgastos = null;
					else
						entity.AlbaranClienteTotgastos = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteAlbProv
			{
				get
				{
					System.String data = entity.AlbaranClienteAlbProv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteAlbProv = null;
					else
						entity.AlbaranClienteAlbProv = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; "15" sets 15m.
			/// </summary>
			public System.String AlbaranClientePorcRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRetencion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRetencion = null;
					else
						entity.AlbaranClientePorcRetencion = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImporteRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImporteRetencion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImporteRetencion = null;
					else
						entity.AlbaranClienteImporteRetencion = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteOConceptoDesc
			{
				get
				{
					System.String data = entity.AlbaranClienteOConceptoDesc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteOConceptoDesc = null;
					else
						entity.AlbaranClienteOConceptoDesc = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteOConceptoImporte
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteOConceptoImporte;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteOConceptoImporte = null;
					else
						entity.AlbaranClienteOConceptoImporte = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteTotalCobrar
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteTotalCobrar;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTotalCobrar = null;
					else
						entity.AlbaranClienteTotalCobrar = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column; the property name uses the lower-case c spelling.
			/// </summary>
			public System.String AlbaranclienteCodzona
			{
				get
				{
					System.String data = entity.AlbaranclienteCodzona;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCodzona = null;
					else
						entity.AlbaranclienteCodzona = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCapitulo = null;
					else
						entity.AlbCliLineaCapitulo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column; leading zeros are kept.
			/// </summary>
			public System.String AlbaranClienteNummovimiento
			{
				get
				{
					System.String data = entity.AlbaranClienteNummovimiento;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNummovimiento = null;
					else
						entity.AlbaranClienteNummovimiento = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String CecontaContab
			{
				get
				{
					System.Boolean? data = entity.CecontaContab;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CecontaContab = null;
					else
						entity.CecontaContab = Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclienteFormaPagoWeb
			{
				get
				{
					System.String data = entity.AlbaranclienteFormaPagoWeb;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFormaPagoWeb = null;
					else
						entity.AlbaranclienteFormaPagoWeb = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBase1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBase1 = null;
					else
						entity.AlbaranClienteBase1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; "21" sets 21m.
			/// </summary>
			public System.String AlbaranClientePorcIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcIva1 = null;
					else
						entity.AlbaranClientePorcIva1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpIva1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpIva1 = null;
					else
						entity.AlbaranClienteImpIva1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRec1 = null;
					else
						entity.AlbaranClientePorcRec1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpRec1
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpRec1 = null;
					else
						entity.AlbaranClienteImpRec1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBase2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBase2 = null;
					else
						entity.AlbaranClienteBase2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcIva2 = null;
					else
						entity.AlbaranClientePorcIva2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpIva2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpIva2 = null;
					else
						entity.AlbaranClienteImpIva2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRec2 = null;
					else
						entity.AlbaranClientePorcRec2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpRec2
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpRec2 = null;
					else
						entity.AlbaranClienteImpRec2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBase3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBase3 = null;
					else
						entity.AlbaranClienteBase3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcIva3 = null;
					else
						entity.AlbaranClientePorcIva3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpIva3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpIva3 = null;
					else
						entity.AlbaranClienteImpIva3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteExenta
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteExenta;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteExenta = null;
					else
						entity.AlbaranClienteExenta = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRec3 = null;
					else
						entity.AlbaranClientePorcRec3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpRec3
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpRec3 = null;
					else
						entity.AlbaranClienteImpRec3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpAsig
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpAsig;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpAsig = null;
					else
						entity.AlbaranClienteImpAsig = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the IdDelegacion setter, so a true return from the base
			/// setter nulls the cached ErpDelegaciones object.
			/// </summary>
			public System.String AlbaranClienteIdDelegacion
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteIdDelegacion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteIdDelegacion = null;
					else
						entity.AlbaranClienteIdDelegacion = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBaseRetencion
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBaseRetencion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBaseRetencion = null;
					else
						entity.AlbaranClienteBaseRetencion = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteFllegada
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFllegada;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFllegada = null;
					else
						entity.AlbaranClienteFllegada = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteFsalida
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFsalida;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFsalida = null;
					else
						entity.AlbaranClienteFsalida = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranClientePuertoCod
			{
				get
				{
					System.Int32? data = entity.AlbaranClientePuertoCod;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePuertoCod = null;
					else
						entity.AlbaranClientePuertoCod = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClientePuertoNombre
			{
				get
				{
					System.String data = entity.AlbaranClientePuertoNombre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePuertoNombre = null;
					else
						entity.AlbaranClientePuertoNombre = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcDto;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcDto = null;
					else
						entity.AlbaranClientePorcDto = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteCantDto
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteCantDto;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCantDto = null;
					else
						entity.AlbaranClienteCantDto = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranClienteCodTarifa
			{
				get
				{
					System.String data = entity.AlbaranClienteCodTarifa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCodTarifa = null;
					else
						entity.AlbaranClienteCodTarifa = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteModoTarifa
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteModoTarifa;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteModoTarifa = null;
					else
						entity.AlbaranclienteModoTarifa = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the ParteAvisoFk setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteParteAvisoFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteParteAvisoFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteParteAvisoFk = null;
					else
						entity.AlbaranclienteParteAvisoFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; the setter behind it clears no cache.
			/// </summary>
			public System.String AlbaranclientePeriodoFacFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoFacFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePeriodoFacFk = null;
					else
						entity.AlbaranclientePeriodoFacFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the PeriodoContrato setter, which can null the ErpPeriodo
			/// cache.
			/// </summary>
			public System.String AlbaranclientePeriodoContrato
			{
				get
				{
					System.Int32? data = entity.AlbaranclientePeriodoContrato;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePeriodoContrato = null;
					else
						entity.AlbaranclientePeriodoContrato = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFentrega
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFentrega;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFentrega = null;
					else
						entity.AlbaranclienteFentrega = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFdevolucion
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFdevolucion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFdevolucion = null;
					else
						entity.AlbaranclienteFdevolucion = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the EstadoAlquilerFk setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteEstadoAlquilerFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteEstadoAlquilerFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteEstadoAlquilerFk = null;
					else
						entity.AlbaranclienteEstadoAlquilerFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; a true return from the base setter nulls only the delivery
			/// ErpDistribuidores cache.
			/// </summary>
			public System.String AlbaranclienteTerceroEntrega
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroEntrega;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTerceroEntrega = null;
					else
						entity.AlbaranclienteTerceroEntrega = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; a true return from the base setter nulls only the return
			/// ErpDistribuidores cache.
			/// </summary>
			public System.String AlbaranclienteTerceroDevolucion
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTerceroDevolucion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTerceroDevolucion = null;
					else
						entity.AlbaranclienteTerceroDevolucion = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; no cache is tied to it.
			/// </summary>
			public System.String AlbaranclienteIdDepartamento
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteIdDepartamento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteIdDepartamento = null;
					else
						entity.AlbaranclienteIdDepartamento = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; values above 100 are accepted.
			/// </summary>
			public System.String AlbaranclientePorcGarantia
			{
				get
				{
					System.Decimal? data = entity.AlbaranclientePorcGarantia;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePorcGarantia = null;
					else
						entity.AlbaranclientePorcGarantia = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranclienteCertificacion
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteCertificacion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCertificacion = null;
					else
						entity.AlbaranclienteCertificacion = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the TransportistaFk setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteTransportistaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTransportistaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTransportistaFk = null;
					else
						entity.AlbaranclienteTransportistaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the CamionFk setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteCamionFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteCamionFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCamionFk = null;
					else
						entity.AlbaranclienteCamionFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the ConductorFk setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteConductorFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteConductorFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteConductorFk = null;
					else
						entity.AlbaranclienteConductorFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteTotalLiquido
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteTotalLiquido;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTotalLiquido = null;
					else
						entity.AlbaranclienteTotalLiquido = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclienteTitulo
			{
				get
				{
					System.String data = entity.AlbaranclienteTitulo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTitulo = null;
					else
						entity.AlbaranclienteTitulo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclienteReferencia
			{
				get
				{
					System.String data = entity.AlbaranclienteReferencia;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteReferencia = null;
					else
						entity.AlbaranclienteReferencia = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclienteLicitacion
			{
				get
				{
					System.String data = entity.AlbaranclienteLicitacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteLicitacion = null;
					else
						entity.AlbaranclienteLicitacion = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteTipoOpera
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTipoOpera;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTipoOpera = null;
					else
						entity.AlbaranclienteTipoOpera = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the TeceroFk setter and its ErpDistribuidores cache
			/// clearing.
			/// </summary>
			public System.String AlbaranclienteTeceroFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTeceroFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTeceroFk = null;
					else
						entity.AlbaranclienteTeceroFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the ComisionDep setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteComisionDep
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteComisionDep;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteComisionDep = null;
					else
						entity.AlbaranclienteComisionDep = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the ComisionTer setter and its cache clearing.
			/// </summary>
			public System.String AlbaranclienteComisionTer
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteComisionTer;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteComisionTer = null;
					else
						entity.AlbaranclienteComisionTer = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclientePrefijoEnv
			{
				get
				{
					System.String data = entity.AlbaranclientePrefijoEnv;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePrefijoEnv = null;
					else
						entity.AlbaranclientePrefijoEnv = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Text column with the empty-to-null rule.
			/// </summary>
			public System.String AlbaranclientePrefijoFac
			{
				get
				{
					System.String data = entity.AlbaranclientePrefijoFac;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePrefijoFac = null;
					else
						entity.AlbaranclientePrefijoFac = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranclienteFacturaAcuenta
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteFacturaAcuenta;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFacturaAcuenta = null;
					else
						entity.AlbaranclienteFacturaAcuenta = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFechaEnvio
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaEnvio;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFechaEnvio = null;
					else
						entity.AlbaranclienteFechaEnvio = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFechaRecepcion
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaRecepcion;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFechaRecepcion = null;
					else
						entity.AlbaranclienteFechaRecepcion = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteIdremolque
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteIdremolque;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteIdremolque = null;
					else
						entity.AlbaranclienteIdremolque = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the OriginalFk setter, which can null the ErpCliente cache.
			/// </summary>
			public System.String AlbaranclienteOriginalFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteOriginalFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteOriginalFk = null;
					else
						entity.AlbaranclienteOriginalFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String Silicie
			{
				get
				{
					System.Boolean? data = entity.Silicie;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Silicie = null;
					else
						entity.Silicie = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String FechaEnvSilicie
			{
				get
				{
					System.DateTime? data = entity.FechaEnvSilicie;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaEnvSilicie = null;
					else
						entity.FechaEnvSilicie = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; no cache is tied to it.
			/// </summary>
			public System.String AlbaranclienteRectificaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteRectificaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteRectificaFk = null;
					else
						entity.AlbaranclienteRectificaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFechaCarga
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaCarga;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFechaCarga = null;
					else
						entity.AlbaranclienteFechaCarga = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; no cache is tied to it.
			/// </summary>
			public System.String AlbaranclienteRutaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteRutaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteRutaFk = null;
					else
						entity.AlbaranclienteRutaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBase4
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBase4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBase4 = null;
					else
						entity.AlbaranClienteBase4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcIva4
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcIva4 = null;
					else
						entity.AlbaranClientePorcIva4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpIva4
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpIva4 = null;
					else
						entity.AlbaranClienteImpIva4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcRec4
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRec4 = null;
					else
						entity.AlbaranClientePorcRec4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpRec4
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpRec4 = null;
					else
						entity.AlbaranClienteImpRec4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteTipoalq
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTipoalq;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTipoalq = null;
					else
						entity.AlbaranclienteTipoalq = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text passed to the AlquilerFk setter and its ErpAlbaranCliente cache
			/// clearing.
			/// </summary>
			public System.String AlbaranclienteAlquilerFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteAlquilerFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteAlquilerFk = null;
					else
						entity.AlbaranclienteAlquilerFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteFechaAlquilerFac
			{
				get
				{
					System.DateTime? data = entity.AlbaranclienteFechaAlquilerFac;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteFechaAlquilerFac = null;
					else
						entity.AlbaranclienteFechaAlquilerFac = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text; no cache is tied to it.
			/// </summary>
			public System.String AlbaranclienteAlbProvFk
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteAlbProvFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteAlbProvFk = null;
					else
						entity.AlbaranclienteAlbProvFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteCodusuarioalta
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteCodusuarioalta;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCodusuarioalta = null;
					else
						entity.AlbaranclienteCodusuarioalta = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteCodusuariomod
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteCodusuariomod;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteCodusuariomod = null;
					else
						entity.AlbaranclienteCodusuariomod = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Decimal as text; this one keeps the lower-case c spelling, like the typed property
			/// it wraps.
			/// </summary>
			public System.String AlbaranclienteBase5
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBase5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBase5 = null;
					else
						entity.AlbaranclienteBase5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcIva5
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcIva5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcIva5 = null;
					else
						entity.AlbaranClientePorcIva5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClientePorcRec5
			{
				get
				{
					System.Decimal? data = entity.AlbaranClientePorcRec5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePorcRec5 = null;
					else
						entity.AlbaranClientePorcRec5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpRec5
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpRec5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpRec5 = null;
					else
						entity.AlbaranClienteImpRec5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteImpIva5
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteImpIva5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteImpIva5 = null;
					else
						entity.AlbaranClienteImpIva5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranClienteBrutoExento
			{
				get
				{
					System.Decimal? data = entity.AlbaranClienteBrutoExento;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteBrutoExento = null;
					else
						entity.AlbaranClienteBrutoExento = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteBruto1
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBruto1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBruto1 = null;
					else
						entity.AlbaranclienteBruto1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteBruto2
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBruto2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBruto2 = null;
					else
						entity.AlbaranclienteBruto2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteBruto3
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBruto3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBruto3 = null;
					else
						entity.AlbaranclienteBruto3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteBruto4
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBruto4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBruto4 = null;
					else
						entity.AlbaranclienteBruto4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteBruto5
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteBruto5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteBruto5 = null;
					else
						entity.AlbaranclienteBruto5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran0
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran0;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran0 = null;
					else
						entity.AlbaranclienteGaran0 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran1
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran1;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran1 = null;
					else
						entity.AlbaranclienteGaran1 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran2
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran2;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran2 = null;
					else
						entity.AlbaranclienteGaran2 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran3
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran3;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran3 = null;
					else
						entity.AlbaranclienteGaran3 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran4
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran4;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran4 = null;
					else
						entity.AlbaranclienteGaran4 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Decimal as text under the current culture.
			/// </summary>
			public System.String AlbaranclienteGaran5
			{
				get
				{
					System.Decimal? data = entity.AlbaranclienteGaran5;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteGaran5 = null;
					else
						entity.AlbaranclienteGaran5 = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranclienteUltCert
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteUltCert;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteUltCert = null;
					else
						entity.AlbaranclienteUltCert = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclientePeriodoIni
			{
				get
				{
					System.DateTime? data = entity.AlbaranclientePeriodoIni;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePeriodoIni = null;
					else
						entity.AlbaranclientePeriodoIni = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Date as text under the current culture.
			/// </summary>
			public System.String AlbaranclientePeriodoFin
			{
				get
				{
					System.DateTime? data = entity.AlbaranclientePeriodoFin;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclientePeriodoFin = null;
					else
						entity.AlbaranclientePeriodoFin = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteTipoRectifica
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteTipoRectifica;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTipoRectifica = null;
					else
						entity.AlbaranclienteTipoRectifica = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranclienteTotalRectifica
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteTotalRectifica;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteTotalRectifica = null;
					else
						entity.AlbaranclienteTotalRectifica = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Boolean as text with the three-state mapping.
			/// </summary>
			public System.String AlbaranclienteEnBorrador
			{
				get
				{
					System.Boolean? data = entity.AlbaranclienteEnBorrador;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteEnBorrador = null;
					else
						entity.AlbaranclienteEnBorrador = Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Int32 as text with the usual parse rules.
			/// </summary>
			public System.String AlbaranclienteUsuarioBorrador
			{
				get
				{
					System.Int32? data = entity.AlbaranclienteUsuarioBorrador;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranclienteUsuarioBorrador = null;
					else
						entity.AlbaranclienteUsuarioBorrador = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Int32 as text and the last column in the view; the byte-array columns have no text
			/// form here.
			/// </summary>
			public System.String AlbaranClienteTablaIvaFk
			{
				get
				{
					System.Int32? data = entity.AlbaranClienteTablaIvaFk;
					return data == null ? System.String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteTablaIvaFk = null;
					else
						entity.AlbaranClienteTablaIvaFk = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The owning entity, set once by the constructor. Every getter and setter above goes
			/// through it, so values are never held twice.
			/// </summary>
			private esErpAlbaranCliente entity;
		}
		#endregion
	}
}
