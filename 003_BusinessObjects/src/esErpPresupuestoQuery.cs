/*
 * Exposes the columns of one record type to the EntitySpaces dynamic query builder. Each public
 * property returns an esQueryItem that names a column and its esSystemType, and callers combine
 * these items into select lists, filters and ordering on a concrete subclass of this abstract
 * query. The Meta override points the base esDynamicQuery at ErpPresupuestoMetadata, so the query
 * and its items draw on one metadata source. No state is kept here: each property builds its item
 * on demand against this instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Serializable applies to this class only. SerializableAttribute is not inherited, so a
	/// concrete subclass needs its own attribute to be serialized too.
	/// </summary>
	[Serializable]
	abstract public class esErpPresupuestoQuery : esDynamicQuery
	{
		/// <summary>
		/// The base query reads its metadata through this property. Returning
		/// ErpPresupuestoMetadata.Meta() ties the query to that metadata, so the column literals
		/// below and that metadata should be edited together.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpPresupuestoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each getter runs anew on every read and returns a fresh esQueryItem built from three
		/// things: this query as owner, the literal column name, and an esSystemType. Reading
		/// PresupuestoId twice gives two distinct objects that describe the same column.
		/// </summary>
		public esQueryItem PresupuestoId
		{
			get { return new esQueryItem(this, "presupuesto_Id", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoNum
		{
			get { return new esQueryItem(this, "presupuesto_Num", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// DateTime items compare against date values. The same type is used for every date column
		/// below, such as PresupuestoFalta and PresupuestoFechavalidez.
		/// </summary>
		public esQueryItem PresupuestoFecha
		{
			get { return new esQueryItem(this, "presupuesto_Fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoSerie
		{
			get { return new esQueryItem(this, "presupuesto_Serie", esSystemType.String); }
		} 
		
		/// <summary>
		/// This column is typed Int16 rather than Boolean, so a filter on it compares with small
		/// integers such as 1 or 0, not with true or false.
		/// </summary>
		public esQueryItem PresupuestoActivo
		{
			get { return new esQueryItem(this, "presupuesto_Activo", esSystemType.Int16); }
		} 
		
		/// <summary>
		/// PresupuestoBaseImp, PresupuestoIVA and PresupuestoImporte all map to Decimal, so
		/// comparisons on them keep exact decimal values rather than binary floating point.
		/// </summary>
		public esQueryItem PresupuestoBaseImp
		{
			get { return new esQueryItem(this, "presupuesto_BaseImp", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoIVA
		{
			get { return new esQueryItem(this, "presupuesto_IVA", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoImporte
		{
			get { return new esQueryItem(this, "presupuesto_Importe", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoEjercicio
		{
			get { return new esQueryItem(this, "presupuesto_Ejercicio", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoPeriodo
		{
			get { return new esQueryItem(this, "presupuesto_Periodo", esSystemType.String); }
		} 
		
		/// <summary>
		/// The row version is exposed as a ByteArray item. It can be selected or compared as raw
		/// bytes, and nothing here interprets its content.
		/// </summary>
		public esQueryItem PresupuestoRowVersion
		{
			get { return new esQueryItem(this, "presupuesto_RowVersion", esSystemType.ByteArray); }
		} 
		
		public esQueryItem PresupuestoCodCliente
		{
			get { return new esQueryItem(this, "presupuesto_CodCliente", esSystemType.String); }
		} 
		
		/// <summary>
		/// From here on, many column names use a lowercase segment after the prefix, for example
		/// presupuesto_clinombre. The property's casing is therefore no guide to the column's, and
		/// only the literal counts.
		/// </summary>
		public esQueryItem PresupuestoClinombre
		{
			get { return new esQueryItem(this, "presupuesto_clinombre", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClirazonSocial
		{
			get { return new esQueryItem(this, "presupuesto_clirazonSocial", esSystemType.String); }
		} 
		
		/// <summary>
		/// Key-like columns do not share one type. This one is Int32, while
		/// PresupuestoClicondicionPagoFk and PresupuestoCligrupoFk are String, so each filter value
		/// must match its own item's type.
		/// </summary>
		public esQueryItem PresupuestoClitipoIdentificacionFk
		{
			get { return new esQueryItem(this, "presupuesto_clitipoIdentificacion_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCliidentificacionFiscal
		{
			get { return new esQueryItem(this, "presupuesto_cliidentificacionFiscal", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClitipoCalleEnv
		{
			get { return new esQueryItem(this, "presupuesto_clitipoCalleEnv", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoClicalleEnv
		{
			get { return new esQueryItem(this, "presupuesto_clicalleEnv", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClilocalidadEnv
		{
			get { return new esQueryItem(this, "presupuesto_clilocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoCliprovEnvio
		{
			get { return new esQueryItem(this, "presupuesto_cliprovEnvio", esSystemType.String); }
		} 
		
		/// <summary>
		/// The shipping and billing country columns are Int32, whereas the province and locality
		/// columns beside them are String.
		/// </summary>
		public esQueryItem PresupuestoClipaisEnvio
		{
			get { return new esQueryItem(this, "presupuesto_clipaisEnvio", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoClicalleFact
		{
			get { return new esQueryItem(this, "presupuesto_clicalleFact", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClilocalidadFact
		{
			get { return new esQueryItem(this, "presupuesto_clilocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoCliprovinciaFact
		{
			get { return new esQueryItem(this, "presupuesto_cliprovinciaFact", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClipaisFact
		{
			get { return new esQueryItem(this, "presupuesto_clipaisFact", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Postal codes are String, which keeps leading zeros that an integer type would drop.
		/// </summary>
		public esQueryItem PresupuestoClicodPostalEnvio
		{
			get { return new esQueryItem(this, "presupuesto_clicodPostalEnvio", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClicodPostalFact
		{
			get { return new esQueryItem(this, "presupuesto_clicodPostalFact", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClitelefono
		{
			get { return new esQueryItem(this, "presupuesto_clitelefono", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClitipoCalleFact
		{
			get { return new esQueryItem(this, "presupuesto_clitipoCalleFact", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoClioLocalidadEnv
		{
			get { return new esQueryItem(this, "presupuesto_clioLocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClioLocalidadFact
		{
			get { return new esQueryItem(this, "presupuesto_clioLocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoCligrupoIva
		{
			get { return new esQueryItem(this, "presupuesto_cligrupoIva", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClicondicionPagoFk
		{
			get { return new esQueryItem(this, "presupuesto_clicondicionPago_fk", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoCodigo
		{
			get { return new esQueryItem(this, "presupuesto_clibancoCodigo", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoOficina
		{
			get { return new esQueryItem(this, "presupuesto_clibancoOficina", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoDC
		{
			get { return new esQueryItem(this, "presupuesto_clibancoDC", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoClibancoCuenta
		{
			get { return new esQueryItem(this, "presupuesto_clibancoCuenta", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFalta
		{
			get { return new esQueryItem(this, "presupuesto_falta", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFmodifica
		{
			get { return new esQueryItem(this, "presupuesto_fmodifica", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoUserAlta
		{
			get { return new esQueryItem(this, "presupuesto_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoUserMod
		{
			get { return new esQueryItem(this, "presupuesto_userMod", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoObservacion
		{
			get { return new esQueryItem(this, "presupuesto_observacion", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoNotaInterna
		{
			get { return new esQueryItem(this, "presupuesto_notaInterna", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoCligrupoFk
		{
			get { return new esQueryItem(this, "presupuesto_cligrupo_fk", esSystemType.String); }
		} 
		
		/// <summary>
		/// This item, PresupuestoObra and PresupuestoCertificacion are the only Boolean columns, so
		/// filters on them take bool values.
		/// </summary>
		public esQueryItem PresupuestoCliaplicaRE
		{
			get { return new esQueryItem(this, "presupuesto_cliaplicaRE", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// PresupuestoEstado and PresupuestoSubestado are plain Int32 items. Nothing here maps
		/// their numbers to meanings, so filters must supply raw integers.
		/// </summary>
		public esQueryItem PresupuestoEstado
		{
			get { return new esQueryItem(this, "presupuesto_estado", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoObra
		{
			get { return new esQueryItem(this, "presupuesto_obra", esSystemType.Boolean); }
		} 
		
		public esQueryItem PresupuestoNumobra
		{
			get { return new esQueryItem(this, "presupuesto_numobra", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoEjercicioobra
		{
			get { return new esQueryItem(this, "presupuesto_ejercicioobra", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoPlazoentrega
		{
			get { return new esQueryItem(this, "presupuesto_plazoentrega", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCodDep
		{
			get { return new esQueryItem(this, "presupuesto_CodDep", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoNombreDep
		{
			get { return new esQueryItem(this, "presupuesto_NombreDep", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoIdDelegacion
		{
			get { return new esQueryItem(this, "presupuesto_IdDelegacion", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCodpuerto
		{
			get { return new esQueryItem(this, "presupuesto_codpuerto", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCodTarifa
		{
			get { return new esQueryItem(this, "presupuesto_codTarifa", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoModoTarifa
		{
			get { return new esQueryItem(this, "presupuesto_modoTarifa", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoDesGlobal
		{
			get { return new esQueryItem(this, "presupuesto_desGlobal", esSystemType.Decimal); }
		} 
		
		/// <summary>
		/// Some names put underscores inside the column part, as in presupuesto_fprev_recogida,
		/// while others run words together. Copy each literal exactly when adding a similar
		/// property.
		/// </summary>
		public esQueryItem PresupuestoFprevRecogida
		{
			get { return new esQueryItem(this, "presupuesto_fprev_recogida", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFprevEntrega
		{
			get { return new esQueryItem(this, "presupuesto_fprev_entrega", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoIdDepartamento
		{
			get { return new esQueryItem(this, "presupuesto_id_departamento", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoCertificacion
		{
			get { return new esQueryItem(this, "presupuesto_certificacion", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// PresupuestoTotalEjecutado, PresupuestoPorcGarantia and PresupuestoTotalLiquido are
		/// separate Decimal columns. No relation between them is computed here, so any derived
		/// figure must come from stored values or from calling code.
		/// </summary>
		public esQueryItem PresupuestoTotalEjecutado
		{
			get { return new esQueryItem(this, "presupuesto_total_ejecutado", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoPorcGarantia
		{
			get { return new esQueryItem(this, "presupuesto_porc_garantia", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoTotalLiquido
		{
			get { return new esQueryItem(this, "presupuesto_total_liquido", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoTitulo
		{
			get { return new esQueryItem(this, "presupuesto_titulo", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoReferencia
		{
			get { return new esQueryItem(this, "presupuesto_referencia", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoLicitacion
		{
			get { return new esQueryItem(this, "presupuesto_licitacion", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFechavalidez
		{
			get { return new esQueryItem(this, "presupuesto_fechavalidez", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFechaaceptacion
		{
			get { return new esQueryItem(this, "presupuesto_fechaaceptacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFechafinalizacion
		{
			get { return new esQueryItem(this, "presupuesto_fechafinalizacion", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoAgenteAcepta
		{
			get { return new esQueryItem(this, "presupuesto_agente_acepta", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoAgenteCancela
		{
			get { return new esQueryItem(this, "presupuesto_agente_cancela", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoAgenteFinaliza
		{
			get { return new esQueryItem(this, "presupuesto_agente_finaliza", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFechaCancela
		{
			get { return new esQueryItem(this, "presupuesto_fecha_cancela", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoPrefijoEnv
		{
			get { return new esQueryItem(this, "presupuesto_prefijo_env", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoPrefijoFac
		{
			get { return new esQueryItem(this, "presupuesto_prefijo_fac", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFecharevisa
		{
			get { return new esQueryItem(this, "presupuesto_fecharevisa", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoAgenteRevisa
		{
			get { return new esQueryItem(this, "presupuesto_agente_revisa", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoIncrementoHoras
		{
			get { return new esQueryItem(this, "presupuesto_incremento_horas", esSystemType.Decimal); }
		} 
		
		public esQueryItem PresupuestoSubestado
		{
			get { return new esQueryItem(this, "presupuesto_subestado", esSystemType.Int32); }
		} 
		
		public esQueryItem PresupuestoFinicio
		{
			get { return new esQueryItem(this, "presupuesto_finicio", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFfin
		{
			get { return new esQueryItem(this, "presupuesto_ffin", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoAgenteRechaza
		{
			get { return new esQueryItem(this, "presupuesto_agente_rechaza", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFecharechaza
		{
			get { return new esQueryItem(this, "presupuesto_fecharechaza", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoAgenteEnvia
		{
			get { return new esQueryItem(this, "presupuesto_agente_envia", esSystemType.String); }
		} 
		
		public esQueryItem PresupuestoFechaenvia
		{
			get { return new esQueryItem(this, "presupuesto_fechaenvia", esSystemType.DateTime); }
		} 
		
		public esQueryItem PresupuestoFinicioreal
		{
			get { return new esQueryItem(this, "presupuesto_finicioreal", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// This key column is Int32, like the other id columns such as PresupuestoIdDelegacion and
		/// PresupuestoIdDepartamento.
		/// </summary>
		public esQueryItem PresupuestoIdNegocioFk
		{
			get { return new esQueryItem(this, "presupuesto_id_negocio_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// This is the second ByteArray column besides the row version, and its bytes are likewise
		/// passed through as-is. A new column follows the same pattern: a getter returning an
		/// esQueryItem with the exact name literal and its esSystemType.
		/// </summary>
		public esQueryItem PresupuestoFirma
		{
			get { return new esQueryItem(this, "presupuesto_firma", esSystemType.ByteArray); }
		} 
		
	}
}
