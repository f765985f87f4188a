/*
 * Exposes typed column handles for building EntitySpaces dynamic queries over the cliente_ columns
 * and the few others listed here. Each public property getter creates a fresh esQueryItem tied to
 * this query instance. It is constructed from only three things: the owning query, a database
 * column name given as a string, and an esSystemType. Callers can then write where, select,
 * order-by and join expressions with compile-checked property names instead of raw column text.
 * The Meta override hands the framework the metadata object returned by ErpClienteMetadata.Meta().
 * The class is abstract and serializable, so callers instantiate a concrete subclass, and a built
 * query can pass through .NET serialization.
 */
using System;
using System.Reflection.Emit;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract and serializable. Every property below returns an item bound to the instance it is
	/// read from, so conditions built from one instance belong to that query only.
	/// </summary>
	[Serializable]
	abstract public class esErpClienteQuery : esDynamicQuery
	{		
		/// <summary>
		/// Gives the framework the metadata for this entity by delegating to
		/// ErpClienteMetadata.Meta(). The column strings passed to esQueryItem below are emitted as
		/// written, so each must name an existing column or the generated SQL refers to one that
		/// does not exist.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpClienteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Every getter allocates a new esQueryItem on each read rather than caching one, so
		/// reading ClienteId twice yields two separate objects that share only their owning query.
		/// Int32 here means comparison values are integers, as in query.ClienteId == 5.
		/// </summary>
		public esQueryItem ClienteId
		{
			get { return new esQueryItem(this, "cliente_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCodigo
		{
			get { return new esQueryItem(this, "cliente_codigo", esSystemType.String); }
		} 
		
		/// <summary>
		/// cliente_userAlta and cliente_userMod are String items, while cliente_fechaAlta and
		/// cliente_fechaMod are DateTime, so filters on the latter pair take DateTime values rather
		/// than text.
		/// </summary>
		public esQueryItem ClienteUserAlta
		{
			get { return new esQueryItem(this, "cliente_userAlta", esSystemType.String); }
		} 
		
		public esQueryItem ClienteFechaAlta
		{
			get { return new esQueryItem(this, "cliente_fechaAlta", esSystemType.DateTime); }
		} 
		
		public esQueryItem ClienteUserMod
		{
			get { return new esQueryItem(this, "cliente_userMod", esSystemType.String); }
		} 
		
		public esQueryItem ClienteFechaMod
		{
			get { return new esQueryItem(this, "cliente_fechaMod", esSystemType.DateTime); }
		} 
		
		/// <summary>
		/// The _fk columns do not share one type: cliente_grupo_fk is String while
		/// cliente_tipoIdentificacion_fk just below is Int32. The value used in a filter has to
		/// follow each item's declared esSystemType, not the naming pattern.
		/// </summary>
		public esQueryItem ClienteGrupoFk
		{
			get { return new esQueryItem(this, "cliente_grupo_fk", esSystemType.String); }
		} 
		
		public esQueryItem ClienteNombre
		{
			get { return new esQueryItem(this, "cliente_nombre", esSystemType.String); }
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get { return new esQueryItem(this, "cliente_razonSocial", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoIdentificacionFk
		{
			get { return new esQueryItem(this, "cliente_tipoIdentificacion_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteIdentificacionFiscal
		{
			get { return new esQueryItem(this, "cliente_identificacionFiscal", esSystemType.String); }
		} 
		
		/// <summary>
		/// Column names are mixed-case strings such as cliente_tipoCalleEnv and are passed
		/// verbatim. Any change in case or spelling here changes the column name the query emits.
		/// </summary>
		public esQueryItem ClienteTipoCalleEnv
		{
			get { return new esQueryItem(this, "cliente_tipoCalleEnv", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCalleEnv
		{
			get { return new esQueryItem(this, "cliente_calleEnv", esSystemType.String); }
		} 
		
		public esQueryItem ClienteLocalidadEnv
		{
			get { return new esQueryItem(this, "cliente_localidadEnv", esSystemType.String); }
		} 
		
		/// <summary>
		/// The Env and Fact columns do not follow one pattern: cliente_provEnvio and
		/// cliente_paisEnvio sit beside cliente_calleEnv, while cliente_provinciaFact pairs with
		/// cliente_calleFact. Each property keeps its column string exactly as written.
		/// </summary>
		public esQueryItem ClienteProvEnvio
		{
			get { return new esQueryItem(this, "cliente_provEnvio", esSystemType.String); }
		} 
		
		public esQueryItem ClientePaisEnvio
		{
			get { return new esQueryItem(this, "cliente_paisEnvio", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCalleFact
		{
			get { return new esQueryItem(this, "cliente_calleFact", esSystemType.String); }
		} 
		
		public esQueryItem ClienteLocalidadFact
		{
			get { return new esQueryItem(this, "cliente_localidadFact", esSystemType.String); }
		} 
		
		public esQueryItem ClienteProvinciaFact
		{
			get { return new esQueryItem(this, "cliente_provinciaFact", esSystemType.String); }
		} 
		
		public esQueryItem ClientePaisFact
		{
			get { return new esQueryItem(this, "cliente_paisFact", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// cliente_codPostalEnvio and cliente_codPostalFact are String items, so filters compare
		/// text, and "01234" and "1234" are different values.
		/// </summary>
		public esQueryItem ClienteCodPostalEnvio
		{
			get { return new esQueryItem(this, "cliente_codPostalEnvio", esSystemType.String); }
		} 
		
		public esQueryItem ClienteCodPostalFact
		{
			get { return new esQueryItem(this, "cliente_codPostalFact", esSystemType.String); }
		} 
		
		public esQueryItem ClienteEmpresa
		{
			get { return new esQueryItem(this, "cliente_empresa", esSystemType.String); }
		} 
		
		public esQueryItem ClienteDepartamento
		{
			get { return new esQueryItem(this, "cliente_departamento", esSystemType.String); }
		} 
		
		public esQueryItem ClienteCargo
		{
			get { return new esQueryItem(this, "cliente_cargo", esSystemType.String); }
		} 
		
		public esQueryItem ClienteClienteSitioWeb
		{
			get { return new esQueryItem(this, "cliente_clienteSitioWeb", esSystemType.String); }
		} 
		
		public esQueryItem ClienteEmail
		{
			get { return new esQueryItem(this, "cliente_email", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTelefono1
		{
			get { return new esQueryItem(this, "cliente_telefono1", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTelefono2
		{
			get { return new esQueryItem(this, "cliente_telefono2", esSystemType.String); }
		} 
		
		public esQueryItem ClienteFax
		{
			get { return new esQueryItem(this, "cliente_fax", esSystemType.String); }
		} 
		
		public esQueryItem ClienteMovil
		{
			get { return new esQueryItem(this, "cliente_movil", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoCalleFact
		{
			get { return new esQueryItem(this, "cliente_tipoCalleFact", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteOLocalidadEnv
		{
			get { return new esQueryItem(this, "cliente_oLocalidadEnv", esSystemType.String); }
		} 
		
		public esQueryItem ClienteOLocalidadFact
		{
			get { return new esQueryItem(this, "cliente_oLocalidadFact", esSystemType.String); }
		} 
		
		public esQueryItem ClienteGrupoIva
		{
			get { return new esQueryItem(this, "cliente_grupoIva", esSystemType.String); }
		} 
		
		public esQueryItem ClienteCondicionPagoFk
		{
			get { return new esQueryItem(this, "cliente_condicionPago_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Boolean items such as cliente_bloqueoAlbaran and cliente_bloqueoPedido take true or
		/// false in conditions.
		/// </summary>
		public esQueryItem ClienteBloqueoAlbaran
		{
			get { return new esQueryItem(this, "cliente_bloqueoAlbaran", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteBloqueoPedido
		{
			get { return new esQueryItem(this, "cliente_bloqueoPedido", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteCodigoContable
		{
			get { return new esQueryItem(this, "cliente_codigoContable", esSystemType.String); }
		} 
		
		public esQueryItem ClienteObservacion
		{
			get { return new esQueryItem(this, "cliente_observacion", esSystemType.String); }
		} 
		
		public esQueryItem ClienteDiapago
		{
			get { return new esQueryItem(this, "cliente_diapago", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAplicaRe
		{
			get { return new esQueryItem(this, "cliente_aplicaRe", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// cliente_credito is Double, as are cliente_saldo, the three cliente_coms columns,
		/// cliente_descuento and cliente_gasto_financiero further down. Comparison values for these
		/// are floating-point numbers, for example 1500.0.
		/// </summary>
		public esQueryItem ClienteCredito
		{
			get { return new esQueryItem(this, "cliente_credito", esSystemType.Double); }
		} 
		
		public esQueryItem ClientePersoContacto
		{
			get { return new esQueryItem(this, "cliente_persoContacto", esSystemType.String); }
		} 
		
		public esQueryItem ClienteCodAgente
		{
			get { return new esQueryItem(this, "cliente_codAgente", esSystemType.String); }
		} 
		
		public esQueryItem ClienteActivo
		{
			get { return new esQueryItem(this, "cliente_activo", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSaldo
		{
			get { return new esQueryItem(this, "cliente_saldo", esSystemType.Double); }
		} 
		
		/// <summary>
		/// cliente_Tarifa_fk and cliente_GrupoTarifa_fk are String items and keep the capitalized
		/// segment in their column strings. cliente_Zona_fk right after them is Int32.
		/// </summary>
		public esQueryItem ClienteTarifaFk
		{
			get { return new esQueryItem(this, "cliente_Tarifa_fk", esSystemType.String); }
		} 
		
		public esQueryItem ClienteGrupoTarifaFk
		{
			get { return new esQueryItem(this, "cliente_GrupoTarifa_fk", esSystemType.String); }
		} 
		
		public esQueryItem ClienteZonaFk
		{
			get { return new esQueryItem(this, "cliente_Zona_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// cliente_agente1_fk through cliente_agente3_fk are three parallel Int32 items, and
		/// cliente_coms1 through cliente_coms3 below are matching Double items. A query that
		/// touches all three slots has to reference each property separately.
		/// </summary>
		public esQueryItem ClienteAgente1Fk
		{
			get { return new esQueryItem(this, "cliente_agente1_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAgente2Fk
		{
			get { return new esQueryItem(this, "cliente_agente2_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAgente3Fk
		{
			get { return new esQueryItem(this, "cliente_agente3_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteComs1
		{
			get { return new esQueryItem(this, "cliente_coms1", esSystemType.Double); }
		} 
		
		public esQueryItem ClienteComs2
		{
			get { return new esQueryItem(this, "cliente_coms2", esSystemType.Double); }
		} 
		
		public esQueryItem ClienteComs3
		{
			get { return new esQueryItem(this, "cliente_coms3", esSystemType.Double); }
		} 
		
		public esQueryItem ClienteEsempresa
		{
			get { return new esQueryItem(this, "cliente_esempresa", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// cliente_fechafactura is declared String, so values passed to its conditions are strings.
		/// </summary>
		public esQueryItem ClienteFechafactura
		{
			get { return new esQueryItem(this, "cliente_fechafactura", esSystemType.String); }
		} 
		
		public esQueryItem ClienteDiasaviso
		{
			get { return new esQueryItem(this, "cliente_diasaviso", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlbaranSinValorar
		{
			get { return new esQueryItem(this, "cliente_albaranSinValorar", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteEnvioPorAgencia
		{
			get { return new esQueryItem(this, "cliente_envioPorAgencia", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// cliente_saldoinicialfecha is DateTime and cliente_saldoinicial is Double. They are
		/// separate items, so filtering on one places no condition on the other.
		/// </summary>
		public esQueryItem ClienteSaldoinicialfecha
		{
			get { return new esQueryItem(this, "cliente_saldoinicialfecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem ClienteSaldoinicial
		{
			get { return new esQueryItem(this, "cliente_saldoinicial", esSystemType.Double); }
		} 
		
		public esQueryItem ClientePersonacontacto
		{
			get { return new esQueryItem(this, "cliente_personacontacto", esSystemType.String); }
		} 
		
		public esQueryItem ClienteSeriepordefecto
		{
			get { return new esQueryItem(this, "cliente_seriepordefecto", esSystemType.String); }
		} 
		
		/// <summary>
		/// Like cliente_pass_B2B and cliente_pwd_app further down, cliente_password is a plain
		/// String item with no handling of its own in this class.
		/// </summary>
		public esQueryItem ClientePassword
		{
			get { return new esQueryItem(this, "cliente_password", esSystemType.String); }
		} 
		
		/// <summary>
		/// The next nine column strings drop the cliente_ prefix and use capitals and underscores:
		/// Permiso_, Fecha_ and Localidad_ for Arma_Larga, Arma_Rayada and Arma_Otra. The Fecha_
		/// items are DateTime and the others String, and each string is passed unchanged, so the
		/// database column must be spelled the same way.
		/// </summary>
		public esQueryItem PermisoArmaLarga
		{
			get { return new esQueryItem(this, "Permiso_Arma_Larga", esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaLarga
		{
			get { return new esQueryItem(this, "Fecha_Arma_Larga", esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaLarga
		{
			get { return new esQueryItem(this, "Localidad_Arma_Larga", esSystemType.String); }
		} 
		
		public esQueryItem PermisoArmaRayada
		{
			get { return new esQueryItem(this, "Permiso_Arma_Rayada", esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaRayada
		{
			get { return new esQueryItem(this, "Fecha_Arma_Rayada", esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaRayada
		{
			get { return new esQueryItem(this, "Localidad_Arma_Rayada", esSystemType.String); }
		} 
		
		public esQueryItem PermisoArmaOtra
		{
			get { return new esQueryItem(this, "Permiso_Arma_Otra", esSystemType.String); }
		} 
		
		public esQueryItem FechaArmaOtra
		{
			get { return new esQueryItem(this, "Fecha_Arma_Otra", esSystemType.DateTime); }
		} 
		
		public esQueryItem LocalidadArmaOtra
		{
			get { return new esQueryItem(this, "Localidad_Arma_Otra", esSystemType.String); }
		} 
		
		/// <summary>
		/// Cliente_Sin_Iva starts with a capital C, unlike the cliente_ columns around it, and the
		/// property keeps that spelling.
		/// </summary>
		public esQueryItem ClienteSinIva
		{
			get { return new esQueryItem(this, "Cliente_Sin_Iva", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSujetoRetencion
		{
			get { return new esQueryItem(this, "cliente_SujetoRetencion", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteYoMismo
		{
			get { return new esQueryItem(this, "cliente_yo_mismo", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Four Int32 items cover cliente_almacen_entrada, _salida, _clientes and _desposito. The
		/// last keeps that spelling in both the property name and the column string.
		/// </summary>
		public esQueryItem ClienteAlmacenEntrada
		{
			get { return new esQueryItem(this, "cliente_almacen_entrada", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenSalida
		{
			get { return new esQueryItem(this, "cliente_almacen_salida", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenClientes
		{
			get { return new esQueryItem(this, "cliente_almacen_clientes", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAlmacenDesposito
		{
			get { return new esQueryItem(this, "cliente_almacen_desposito", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteRespresentante
		{
			get { return new esQueryItem(this, "cliente_respresentante", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoIndentificacionRepresentante
		{
			get { return new esQueryItem(this, "cliente_tipoIndentificacion_Representante", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteIdentificacionFiscalRepresentante
		{
			get { return new esQueryItem(this, "cliente_identificacion_fiscal_Representante", esSystemType.String); }
		} 
		
		public esQueryItem ClienteTipoComision
		{
			get { return new esQueryItem(this, "cliente_tipo_comision", esSystemType.String); }
		} 
		
		public esQueryItem ClienteDistribuidor
		{
			get { return new esQueryItem(this, "cliente_distribuidor", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteDescuento
		{
			get { return new esQueryItem(this, "cliente_descuento", esSystemType.Double); }
		} 
		
		public esQueryItem ClienteAviso
		{
			get { return new esQueryItem(this, "cliente_aviso", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// cliente_codigo_cnae_fk, cliente_periodo_fk, cliente_periodo_fac and cliente_estado_fk
		/// are all Int32, so a join on any of them pairs it with an Int32 item from the other
		/// query.
		/// </summary>
		public esQueryItem ClienteCodigoCnaeFk
		{
			get { return new esQueryItem(this, "cliente_codigo_cnae_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClientePeriodoFk
		{
			get { return new esQueryItem(this, "cliente_periodo_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClientePeriodoFac
		{
			get { return new esQueryItem(this, "cliente_periodo_fac", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteEstadoFk
		{
			get { return new esQueryItem(this, "cliente_estado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAdjuntarZip
		{
			get { return new esQueryItem(this, "cliente_adjuntar_zip", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteIdceges
		{
			get { return new esQueryItem(this, "cliente_idceges", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteAplicaGarantiaTotal
		{
			get { return new esQueryItem(this, "cliente_aplica_garantia_total", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClientePermisoProteccionDatos
		{
			get { return new esQueryItem(this, "cliente_permiso_proteccion_datos", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteAutorizacionSepa
		{
			get { return new esQueryItem(this, "cliente_autorizacion_sepa", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteTipoOpera
		{
			get { return new esQueryItem(this, "cliente_Tipo_Opera", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteTipoEnvio
		{
			get { return new esQueryItem(this, "cliente_tipo_envio", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// cliente_web_B2B is Boolean while cliente_pass_B2B next to it is String, so each takes a
		/// different value type in conditions.
		/// </summary>
		public esQueryItem ClienteWebB2B
		{
			get { return new esQueryItem(this, "cliente_web_B2B", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClientePassB2B
		{
			get { return new esQueryItem(this, "cliente_pass_B2B", esSystemType.String); }
		} 
		
		public esQueryItem ClientePrefijoEnv
		{
			get { return new esQueryItem(this, "cliente_prefijo_env", esSystemType.String); }
		} 
		
		public esQueryItem ClientePrefijoFac
		{
			get { return new esQueryItem(this, "cliente_prefijo_fac", esSystemType.String); }
		} 
		
		public esQueryItem ClienteAutorizado
		{
			get { return new esQueryItem(this, "cliente_autorizado", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteSinDetalle
		{
			get { return new esQueryItem(this, "cliente_sin_detalle", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// cliente_user_app and cliente_pwd_app are independent String items; filtering on one adds
		/// no condition on the other.
		/// </summary>
		public esQueryItem ClienteUserApp
		{
			get { return new esQueryItem(this, "cliente_user_app", esSystemType.String); }
		} 
		
		public esQueryItem ClientePwdApp
		{
			get { return new esQueryItem(this, "cliente_pwd_app", esSystemType.String); }
		} 
		
		public esQueryItem ClienteGastoFinanciero
		{
			get { return new esQueryItem(this, "cliente_gasto_financiero", esSystemType.Double); }
		} 
		
		public esQueryItem ClienteGarantiaBase
		{
			get { return new esQueryItem(this, "cliente_garantia_base", esSystemType.Boolean); }
		} 
		
		public esQueryItem ClienteContado
		{
			get { return new esQueryItem(this, "cliente_contado", esSystemType.Boolean); }
		} 
		
		/// <summary>
		/// Last item. A new column is exposed by adding another property in this same form, with
		/// the exact column string and the esSystemType that matches the column's data.
		/// </summary>
		public esQueryItem ClienteAlumno
		{
			get { return new esQueryItem(this, "cliente_alumno", esSystemType.Boolean); }
		} 
	}
}
