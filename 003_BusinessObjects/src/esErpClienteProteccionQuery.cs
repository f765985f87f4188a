using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClienteProteccionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpClienteProteccionMetadata.Meta(); }
		}	
		
		#region Printing functions
		#if (DEBUG)		
		/// <summary>
		/// Prints the SQL for this Query. Only available in DEBUG.
		/// </summary>
		/// <returns></returns>
		public string PrintQuery()
		{
			return this.Parse();
		}
		
		/// <summary>
		/// Prints the parameters for this Query. Only available in DEBUG. Only use to debug very simple Queries.
		/// </summary>
		/// <returns></returns>
		public string PrintParameters()
		{
			return base.PrintParameters();	
		}
		#endif
		#endregion	
		
		#region Properties Collection
	
		public esQueryItem ClienteId
		{
			get { return new esQueryItem(this, "cliente_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ClienteCodigo
		{
			get { return new esQueryItem(this, "cliente_codigo", esSystemType.String); }
		} 
		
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
		
		public esQueryItem ClientePassword
		{
			get { return new esQueryItem(this, "cliente_password", esSystemType.String); }
		} 
		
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
		
		public esQueryItem FirmaClientePendienteId
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_id", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteEmpleadoFk
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_empleado_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteClienteFk
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_cliente_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem FirmaClientePendienteFecha
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_fecha", esSystemType.DateTime); }
		} 
		
		public esQueryItem FirmaClientePendienteTexto
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_texto", esSystemType.String); }
		} 
		
		public esQueryItem FirmaClientePendienteProcesado
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_procesado", esSystemType.Boolean); }
		} 
		
		public esQueryItem FirmaClientePendienteFirma
		{
			get { return new esQueryItem(this, "firma_cliente_pendiente_firma", esSystemType.ByteArray); }
		} 
		
		#endregion
		
	}
}
