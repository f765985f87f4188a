/*
 * Gives typed, nullable access to each column of one row of the ErpVistaImpresionParte view by
 * forwarding to the EntitySpaces esEntity value store. Every property follows the same pattern:
 * the getter asks the base class for the column by its exact string key through the helper for the
 * column's .NET type, and the setter hands the new value to the matching setter helper under the
 * same key. No property holds its own field, so all state lives in the base entity and a value
 * read back is whatever was last loaded or set for that key. Columns fall into client data
 * prefixed cliente_, work data prefixed obra_, three permit groups, and the Expr columns.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Base class for ErpVistaImpresionParte
	/// </summary>
	abstract public partial class esErpVistaImpresionParte : esEntity
	{	

		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_paisEnvio
		/// </summary>
		virtual public System.Int32? ClientePaisEnvio
		{
			// Reads go through GetSystemInt32, so the column must hold an integer. The Int32?
			// return type lets a row with no value for this column come back as null instead of
			// zero.
			get
			{
				// The key is the literal column name, underscore and case included. The setter
				// below has to use this same key, or a write would land in a different column than
				// this getter reads.
				return base.GetSystemInt32("cliente_paisEnvio");
			}
			
			set
			{
				// The setter passes value straight to the base entity with no checks. A null keeps
				// the column empty rather than storing zero.
				base.SetSystemInt32("cliente_paisEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_calleFact
		/// </summary>
		virtual public System.String ClienteCalleFact
		{
			get
			{
				// String columns use GetSystemString. Callers should expect null as well as an
				// empty string, because the property does not change either one.
				return base.GetSystemString("cliente_calleFact");
			}
			
			set
			{
				// No trimming or length limit is applied here. Any limit belongs to the database
				// column, so an over-long value fails only when the row is saved, if at all.
				base.SetSystemString("cliente_calleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_localidadFact
		/// </summary>
		virtual public System.String ClienteLocalidadFact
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_provinciaFact
		/// </summary>
		virtual public System.String ClienteProvinciaFact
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_paisFact
		/// </summary>
		virtual public System.Int32? ClientePaisFact
		{
			get
			{
				// This column is Int32? like ClientePaisEnvio. Changing the type of one property
				// alone would make the two columns handled differently.
				return base.GetSystemInt32("cliente_paisFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_paisFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_codPostalEnvio
		/// </summary>
		virtual public System.String ClienteCodPostalEnvio
		{
			get
			{
				// The postal code is kept as a string even though it may be all digits, so leading
				// zeros survive; "08001" reads back as "08001" and not as 8001.
				return base.GetSystemString("cliente_codPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_codPostalFact
		/// </summary>
		virtual public System.String ClienteCodPostalFact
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_empresa
		/// </summary>
		virtual public System.String ClienteEmpresa
		{
			get
			{
				// The property name is the column key with the underscores removed and each part
				// capitalised: cliente_empresa becomes ClienteEmpresa. The other properties in
				// this class are named the same way.
				return base.GetSystemString("cliente_empresa");
			}
			
			set
			{
				base.SetSystemString("cliente_empresa", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_departamento
		/// </summary>
		virtual public System.String ClienteDepartamento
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_cargo
		/// </summary>
		virtual public System.String ClienteCargo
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_clienteSitioWeb
		/// </summary>
		virtual public System.String ClienteClienteSitioWeb
		{
			get
			{
				// The doubled word in the property name comes straight from the column key
				// cliente_clienteSitioWeb. Renaming the property does not rename the column; the
				// string key is what reaches the base entity.
				return base.GetSystemString("cliente_clienteSitioWeb");
			}
			
			set
			{
				base.SetSystemString("cliente_clienteSitioWeb", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_email
		/// </summary>
		virtual public System.String ClienteEmail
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_telefono1
		/// </summary>
		virtual public System.String ClienteTelefono1
		{
			get
			{
				// The two phone columns are numbered 1 and 2 as separate keys. Nothing here links
				// them, so setting one never clears or copies the other.
				return base.GetSystemString("cliente_telefono1");
			}
			
			set
			{
				base.SetSystemString("cliente_telefono1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_telefono2
		/// </summary>
		virtual public System.String ClienteTelefono2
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_fax
		/// </summary>
		virtual public System.String ClienteFax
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_movil
		/// </summary>
		virtual public System.String ClienteMovil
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_tipoCalleFact
		/// </summary>
		virtual public System.Int32? ClienteTipoCalleFact
		{
			get
			{
				// The tipoCalle column is an integer, while the street text is a separate string
				// column, ClienteCalleFact. Each is read and written on its own.
				return base.GetSystemInt32("cliente_tipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_oLocalidadEnv
		/// </summary>
		virtual public System.String ClienteOLocalidadEnv
		{
			get
			{
				// The key has an "o" before Localidad and is a different column from
				// cliente_localidadFact and the envio address fields. Keep the exact spelling when
				// editing.
				return base.GetSystemString("cliente_oLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_oLocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_oLocalidadFact
		/// </summary>
		virtual public System.String ClienteOLocalidadFact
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_grupoIva
		/// </summary>
		virtual public System.String ClienteGrupoIva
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_condicionPago_fk
		/// </summary>
		virtual public System.Int32? ClienteCondicionPagoFk
		{
			get
			{
				// This _fk column is read as Int32?. The matching obra_clicondicionPago_fk further
				// down is read as a string, so values from the two cannot be compared without
				// converting one of them.
				return base.GetSystemInt32("cliente_condicionPago_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_condicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_bloqueoAlbaran
		/// </summary>
		virtual public System.Boolean? ClienteBloqueoAlbaran
		{
			get
			{
				// Boolean columns use GetSystemBoolean and return bool?. A caller testing the flag
				// must handle three states: true, false and null when the column is empty.
				return base.GetSystemBoolean("cliente_bloqueoAlbaran");
			}
			
			set
			{
				// Passing null here is allowed by the type and leaves the flag empty, which is not
				// the same as false for code that checks HasValue.
				base.SetSystemBoolean("cliente_bloqueoAlbaran", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_bloqueoPedido
		/// </summary>
		virtual public System.Boolean? ClienteBloqueoPedido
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_codigoContable
		/// </summary>
		virtual public System.String ClienteCodigoContable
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_observacion
		/// </summary>
		virtual public System.String ClienteObservacion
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_diapago
		/// </summary>
		virtual public System.Int32? ClienteDiapago
		{
			get
			{
				// Although the name suggests a day, the column is read as a plain nullable integer
				// with no range check, so 0 or 45 are accepted as they are.
				return base.GetSystemInt32("cliente_diapago");
			}
			
			set
			{
				base.SetSystemInt32("cliente_diapago", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_aplicaRe
		/// </summary>
		virtual public System.Boolean? ClienteAplicaRe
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
		/// Maps to ErpVistaImpresionParte.cliente_credito
		/// </summary>
		virtual public System.Decimal? ClienteCredito
		{
			get
			{
				// Money-like columns use GetSystemDecimal and decimal, not double, so a value such
				// as 1500.10 is kept exactly as loaded.
				return base.GetSystemDecimal("cliente_credito");
			}
			
			set
			{
				// For example, setting ClienteCredito to 1500.10m stores 1500.10m under
				// cliente_credito, and reading the property back before any reload returns
				// 1500.10m.
				base.SetSystemDecimal("cliente_credito", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_persoContacto
		/// </summary>
		virtual public System.String ClientePersoContacto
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_codAgente
		/// </summary>
		virtual public System.String ClienteCodAgente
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_activo
		/// </summary>
		virtual public System.Boolean? ClienteActivo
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
		/// Maps to ErpVistaImpresionParte.cliente_saldo
		/// </summary>
		virtual public System.Decimal? ClienteSaldo
		{
			get
			{
				// The balance is a decimal read with no rounding or sign rule here. A negative
				// value such as -230.50m passes through unchanged.
				return base.GetSystemDecimal("cliente_saldo");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_Tarifa_fk
		/// </summary>
		virtual public System.String ClienteTarifaFk
		{
			get
			{
				// The key mixes case, "cliente_Tarifa_fk" with a capital T, unlike most keys here.
				// Write it exactly like this when copying the pattern.
				return base.GetSystemString("cliente_Tarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_Tarifa_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_GrupoTarifa_fk
		/// </summary>
		virtual public System.String ClienteGrupoTarifaFk
		{
			get
			{
				// Like cliente_Tarifa_fk, this _fk column is read as a string, not an integer, so
				// lookups with it must use string values.
				return base.GetSystemString("cliente_GrupoTarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_GrupoTarifa_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_Zona_fk
		/// </summary>
		virtual public System.Int32? ClienteZonaFk
		{
			get
			{
				// The Zona foreign key is an integer, unlike the two tariff keys above. Each _fk
				// column has the type of its own column.
				return base.GetSystemInt32("cliente_Zona_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_Zona_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_agente1_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente1Fk
		{
			get
			{
				// The three agente columns are separate keys numbered 1 to 3. The class does no
				// check that they are distinct or that earlier slots are filled first.
				return base.GetSystemInt32("cliente_agente1_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente1_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_agente2_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente2Fk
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_agente3_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente3Fk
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
		/// Maps to ErpVistaImpresionParte.cliente_coms1
		/// </summary>
		virtual public System.Decimal? ClienteComs1
		{
			get
			{
				// The three coms columns are decimals numbered 1 to 3 like the agente columns
				// above. Nothing in this class ties each coms value to the agente with the same
				// number.
				return base.GetSystemDecimal("cliente_coms1");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_coms2
		/// </summary>
		virtual public System.Decimal? ClienteComs2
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_coms3
		/// </summary>
		virtual public System.Decimal? ClienteComs3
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_esempresa
		/// </summary>
		virtual public System.Boolean? ClienteEsempresa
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_fechafactura
		/// </summary>
		virtual public System.String ClienteFechafactura
		{
			get
			{
				// Although its name includes fecha, this column is read and written as a string,
				// so no date parsing or validation takes place here.
				return base.GetSystemString("cliente_fechafactura");
			}
			
			set
			{
				base.SetSystemString("cliente_fechafactura", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_diasaviso
		/// </summary>
		virtual public System.Int32? ClienteDiasaviso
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_albaranSinValorar
		/// </summary>
		virtual public System.Boolean? ClienteAlbaranSinValorar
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_envioPorAgencia
		/// </summary>
		virtual public System.Boolean? ClienteEnvioPorAgencia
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_saldoinicialfecha
		/// </summary>
		virtual public System.DateTime? ClienteSaldoinicialfecha
		{
			get
			{
				// Date columns use GetSystemDateTime and return DateTime?. An empty column gives
				// null, not DateTime.MinValue.
				return base.GetSystemDateTime("cliente_saldoinicialfecha");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_saldoinicialfecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_saldoinicial
		/// </summary>
		virtual public System.Decimal? ClienteSaldoinicial
		{
			get
			{
				// This decimal column sits beside cliente_saldoinicialfecha. The two are read
				// independently, so either can be null while the other has a value.
				return base.GetSystemDecimal("cliente_saldoinicial");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldoinicial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_personacontacto
		/// </summary>
		virtual public System.String ClientePersonacontacto
		{
			get
			{
				// cliente_personacontacto is a separate column from cliente_persoContacto above.
				// Both are plain strings, and setting one leaves the other unchanged.
				return base.GetSystemString("cliente_personacontacto");
			}
			
			set
			{
				base.SetSystemString("cliente_personacontacto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_seriepordefecto
		/// </summary>
		virtual public System.String ClienteSeriepordefecto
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_password
		/// </summary>
		virtual public System.String ClientePassword
		{
			get
			{
				// Read as an ordinary string column with no transformation in either direction.
				// Whatever the view supplies is returned unchanged.
				return base.GetSystemString("cliente_password");
			}
			
			set
			{
				base.SetSystemString("cliente_password", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Permiso_Arma_Larga
		/// </summary>
		virtual public System.String PermisoArmaLarga
		{
			get
			{
				// The permit data comes in three groups, Larga, Rayada and Otra, each with a
				// Permiso string, a Fecha date and a Localidad string under its own keys.
				return base.GetSystemString("Permiso_Arma_Larga");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Fecha_Arma_Larga
		/// </summary>
		virtual public System.DateTime? FechaArmaLarga
		{
			get
			{
				// A date read as DateTime? with no time zone conversion. The value is returned as
				// the base entity holds it.
				return base.GetSystemDateTime("Fecha_Arma_Larga");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Larga", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Localidad_Arma_Larga
		/// </summary>
		virtual public System.String LocalidadArmaLarga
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Permiso_Arma_Rayada
		/// </summary>
		virtual public System.String PermisoArmaRayada
		{
			get
			{
				// This is the second permit group. Its keys differ from the first only in the
				// final word, so a mistyped suffix would silently read another group's column.
				return base.GetSystemString("Permiso_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Rayada", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Fecha_Arma_Rayada
		/// </summary>
		virtual public System.DateTime? FechaArmaRayada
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Localidad_Arma_Rayada
		/// </summary>
		virtual public System.String LocalidadArmaRayada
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Permiso_Arma_Otra
		/// </summary>
		virtual public System.String PermisoArmaOtra
		{
			get
			{
				// This is the third permit group, built the same way as the Larga and Rayada
				// groups.
				return base.GetSystemString("Permiso_Arma_Otra");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Otra", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Fecha_Arma_Otra
		/// </summary>
		virtual public System.DateTime? FechaArmaOtra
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Localidad_Arma_Otra
		/// </summary>
		virtual public System.String LocalidadArmaOtra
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
		/// Maps to ErpVistaImpresionParte.Cliente_Sin_Iva
		/// </summary>
		virtual public System.Boolean? ClienteSinIva
		{
			get
			{
				// The key begins with a capital C, "Cliente_Sin_Iva", unlike the other cliente_
				// keys. The property name still follows the usual form.
				return base.GetSystemBoolean("Cliente_Sin_Iva");
			}
			
			set
			{
				base.SetSystemBoolean("Cliente_Sin_Iva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_SujetoRetencion
		/// </summary>
		virtual public System.Boolean? ClienteSujetoRetencion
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_yo_mismo
		/// </summary>
		virtual public System.Boolean? ClienteYoMismo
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
		/// Maps to ErpVistaImpresionParte.cliente_almacen_entrada
		/// </summary>
		virtual public System.Int32? ClienteAlmacenEntrada
		{
			get
			{
				// The four almacen columns hold separate integer values for entrada, salida,
				// clientes and desposito. Each is read and written on its own.
				return base.GetSystemInt32("cliente_almacen_entrada");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_entrada", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_almacen_salida
		/// </summary>
		virtual public System.Int32? ClienteAlmacenSalida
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_almacen_clientes
		/// </summary>
		virtual public System.Int32? ClienteAlmacenClientes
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_almacen_desposito
		/// </summary>
		virtual public System.Int32? ClienteAlmacenDesposito
		{
			get
			{
				// The key spelling "desposito" is kept as it is in both the key and the property
				// name. Changing only one of them would break the link to the column.
				return base.GetSystemInt32("cliente_almacen_desposito");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_desposito", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_respresentante
		/// </summary>
		virtual public System.String ClienteRespresentante
		{
			get
			{
				// The property name keeps the key's spelling, respresentante. The representative's
				// identification type and fiscal number follow as two more separate columns.
				return base.GetSystemString("cliente_respresentante");
			}
			
			set
			{
				base.SetSystemString("cliente_respresentante", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_tipoIndentificacion_Representante
		/// </summary>
		virtual public System.Int32? ClienteTipoIndentificacionRepresentante
		{
			get
			{
				// The identification type is an integer, while the fiscal identification that
				// follows is a string. They are not validated against each other here.
				return base.GetSystemInt32("cliente_tipoIndentificacion_Representante");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoIndentificacion_Representante", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_identificacion_fiscal_Representante
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscalRepresentante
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_tipo_comision
		/// </summary>
		virtual public System.String ClienteTipoComision
		{
			get
			{
				// The commission type is a string column, not an integer code, and is kept apart
				// from the decimal coms columns above.
				return base.GetSystemString("cliente_tipo_comision");
			}
			
			set
			{
				base.SetSystemString("cliente_tipo_comision", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_distribuidor
		/// </summary>
		virtual public System.Int32? ClienteDistribuidor
		{
			get
			{
				return base.GetSystemInt32("cliente_distribuidor");
			}
			
			set
			{
				base.SetSystemInt32("cliente_distribuidor", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_descuento
		/// </summary>
		virtual public System.Decimal? ClienteDescuento
		{
			get
			{
				// The discount is a decimal passed through unchanged. No rule here limits it to a
				// range such as 0 to 100.
				return base.GetSystemDecimal("cliente_descuento");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_descuento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_aviso
		/// </summary>
		virtual public System.Boolean? ClienteAviso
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_codigo_cnae_fk
		/// </summary>
		virtual public System.Int32? ClienteCodigoCnaeFk
		{
			get
			{
				// An integer foreign key read as Int32?. A null means the column is empty in this
				// row.
				return base.GetSystemInt32("cliente_codigo_cnae_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_codigo_cnae_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_periodo_fk
		/// </summary>
		virtual public System.Int32? ClientePeriodoFk
		{
			get
			{
				return base.GetSystemInt32("cliente_periodo_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_periodo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_periodo_fac
		/// </summary>
		virtual public System.Int32? ClientePeriodoFac
		{
			get
			{
				// cliente_periodo_fac is a separate integer column from cliente_periodo_fk just
				// above, even though the names are similar.
				return base.GetSystemInt32("cliente_periodo_fac");
			}
			
			set
			{
				base.SetSystemInt32("cliente_periodo_fac", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_estado_fk
		/// </summary>
		virtual public System.Int32? ClienteEstadoFk
		{
			get
			{
				return base.GetSystemInt32("cliente_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_estado_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_adjuntar_zip
		/// </summary>
		virtual public System.Boolean? ClienteAdjuntarZip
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_idceges
		/// </summary>
		virtual public System.Int32? ClienteIdceges
		{
			get
			{
				// A nullable integer read straight from the view, with no conversion in either
				// direction.
				return base.GetSystemInt32("cliente_idceges");
			}
			
			set
			{
				base.SetSystemInt32("cliente_idceges", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_aplica_garantia_total
		/// </summary>
		virtual public System.Boolean? ClienteAplicaGarantiaTotal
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_permiso_proteccion_datos
		/// </summary>
		virtual public System.Boolean? ClientePermisoProteccionDatos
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_autorizacion_sepa
		/// </summary>
		virtual public System.Boolean? ClienteAutorizacionSepa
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
		/// Maps to ErpVistaImpresionParte.cliente_Tipo_Opera
		/// </summary>
		virtual public System.Int32? ClienteTipoOpera
		{
			get
			{
				// The key "cliente_Tipo_Opera" has mixed case and underscores. The property drops
				// the underscores and becomes ClienteTipoOpera.
				return base.GetSystemInt32("cliente_Tipo_Opera");
			}
			
			set
			{
				base.SetSystemInt32("cliente_Tipo_Opera", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_tipo_envio
		/// </summary>
		virtual public System.Int32? ClienteTipoEnvio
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_web_B2B
		/// </summary>
		virtual public System.Boolean? ClienteWebB2B
		{
			get
			{
				// The column key ends in an upper-case B2B, which the property name keeps as
				// ClienteWebB2B.
				return base.GetSystemBoolean("cliente_web_B2B");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_web_B2B", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_pass_B2B
		/// </summary>
		virtual public System.String ClientePassB2B
		{
			get
			{
				// A string read and written with no change, the same way as the other string
				// columns.
				return base.GetSystemString("cliente_pass_B2B");
			}
			
			set
			{
				base.SetSystemString("cliente_pass_B2B", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_prefijo_env
		/// </summary>
		virtual public System.String ClientePrefijoEnv
		{
			get
			{
				// The env and fac prefix columns are two independent strings. Setting one does not
				// change the other.
				return base.GetSystemString("cliente_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("cliente_prefijo_env", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_prefijo_fac
		/// </summary>
		virtual public System.String ClientePrefijoFac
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_autorizado
		/// </summary>
		virtual public System.Boolean? ClienteAutorizado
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_sin_detalle
		/// </summary>
		virtual public System.Boolean? ClienteSinDetalle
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_user_app
		/// </summary>
		virtual public System.String ClienteUserApp
		{
			get
			{
				// The app user column is a string and has a separate pwd_app column just below.
				// Both are plain string accessors.
				return base.GetSystemString("cliente_user_app");
			}
			
			set
			{
				base.SetSystemString("cliente_user_app", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_pwd_app
		/// </summary>
		virtual public System.String ClientePwdApp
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
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.cliente_gasto_financiero
		/// </summary>
		virtual public System.Decimal? ClienteGastoFinanciero
		{
			get
			{
				// A decimal column passed through unchanged, with no rounding or sign handling in
				// this class.
				return base.GetSystemDecimal("cliente_gasto_financiero");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_gasto_financiero", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_id
		/// </summary>
		virtual public System.Int32? ObraId
		{
			get
			{
				// The obra_ columns start here and follow the same pattern. obra_id and
				// obra_Codigo are two separate integer columns.
				return base.GetSystemInt32("obra_id");
			}
			
			set
			{
				base.SetSystemInt32("obra_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_Codigo
		/// </summary>
		virtual public System.Int32? ObraCodigo
		{
			get
			{
				return base.GetSystemInt32("obra_Codigo");
			}
			
			set
			{
				base.SetSystemInt32("obra_Codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_ejercicio
		/// </summary>
		virtual public System.String ObraEjercicio
		{
			get
			{
				// obra_ejercicio is read as a string, not as an integer year, so compare it with
				// string values.
				return base.GetSystemString("obra_ejercicio");
			}
			
			set
			{
				base.SetSystemString("obra_ejercicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_nombre
		/// </summary>
		virtual public System.String ObraNombre
		{
			get
			{
				return base.GetSystemString("obra_nombre");
			}
			
			set
			{
				base.SetSystemString("obra_nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_descripcion
		/// </summary>
		virtual public System.String ObraDescripcion
		{
			get
			{
				return base.GetSystemString("obra_descripcion");
			}
			
			set
			{
				base.SetSystemString("obra_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_codCliente
		/// </summary>
		virtual public System.String ObraCodCliente
		{
			get
			{
				// obra_codCliente is a string column. Nothing in this class checks it against the
				// cliente_ columns of the same row.
				return base.GetSystemString("obra_codCliente");
			}
			
			set
			{
				base.SetSystemString("obra_codCliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_fechaCreacion
		/// </summary>
		virtual public System.DateTime? ObraFechaCreacion
		{
			get
			{
				// The obra date columns are DateTime? and may each be null on its own; creation,
				// start, planned end and end dates are not checked against each other here.
				return base.GetSystemDateTime("obra_fechaCreacion");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fechaCreacion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_codUsuario
		/// </summary>
		virtual public System.String ObraCodUsuario
		{
			get
			{
				return base.GetSystemString("obra_codUsuario");
			}
			
			set
			{
				base.SetSystemString("obra_codUsuario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cligrupo_fk
		/// </summary>
		virtual public System.String ObraCligrupoFk
		{
			get
			{
				// The obra_cli columns repeat client fields under the obra_ prefix. They are
				// separate keys, so a value read from an obra_cli column can differ from its
				// cliente_ counterpart.
				return base.GetSystemString("obra_cligrupo_fk");
			}
			
			set
			{
				base.SetSystemString("obra_cligrupo_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clinombre
		/// </summary>
		virtual public System.String ObraClinombre
		{
			get
			{
				return base.GetSystemString("obra_clinombre");
			}
			
			set
			{
				base.SetSystemString("obra_clinombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clirazonSocial
		/// </summary>
		virtual public System.String ObraClirazonSocial
		{
			get
			{
				return base.GetSystemString("obra_clirazonSocial");
			}
			
			set
			{
				base.SetSystemString("obra_clirazonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clitipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? ObraClitipoIdentificacionFk
		{
			get
			{
				// An integer type code next to the string fiscal identification that follows, as
				// with the representative pair above.
				return base.GetSystemInt32("obra_clitipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_clitipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cliidentificacionFiscal
		/// </summary>
		virtual public System.String ObraCliidentificacionFiscal
		{
			get
			{
				return base.GetSystemString("obra_cliidentificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("obra_cliidentificacionFiscal", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clitipoCalleEnv
		/// </summary>
		virtual public System.Int32? ObraClitipoCalleEnv
		{
			get
			{
				// The envio street type is an integer, and obra_clicalleEnv below holds the street
				// text as a string.
				return base.GetSystemInt32("obra_clitipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("obra_clitipoCalleEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clicalleEnv
		/// </summary>
		virtual public System.String ObraClicalleEnv
		{
			get
			{
				return base.GetSystemString("obra_clicalleEnv");
			}
			
			set
			{
				base.SetSystemString("obra_clicalleEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clilocalidadEnv
		/// </summary>
		virtual public System.String ObraClilocalidadEnv
		{
			get
			{
				return base.GetSystemString("obra_clilocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("obra_clilocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cliprovEnvio
		/// </summary>
		virtual public System.String ObraCliprovEnvio
		{
			get
			{
				// The key abbreviates to "provEnvio", while the billing counterpart further down
				// uses "provinciaFact". Match each key exactly.
				return base.GetSystemString("obra_cliprovEnvio");
			}
			
			set
			{
				base.SetSystemString("obra_cliprovEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clipaisEnvio
		/// </summary>
		virtual public System.Int32? ObraClipaisEnvio
		{
			get
			{
				// This obra_cli country column is Int32?, the same type as cliente_paisEnvio, so
				// the two can be compared directly.
				return base.GetSystemInt32("obra_clipaisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("obra_clipaisEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clicalleFact
		/// </summary>
		virtual public System.String ObraClicalleFact
		{
			get
			{
				return base.GetSystemString("obra_clicalleFact");
			}
			
			set
			{
				base.SetSystemString("obra_clicalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clilocalidadFact
		/// </summary>
		virtual public System.String ObraClilocalidadFact
		{
			get
			{
				return base.GetSystemString("obra_clilocalidadFact");
			}
			
			set
			{
				base.SetSystemString("obra_clilocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cliprovinciaFact
		/// </summary>
		virtual public System.String ObraCliprovinciaFact
		{
			get
			{
				return base.GetSystemString("obra_cliprovinciaFact");
			}
			
			set
			{
				base.SetSystemString("obra_cliprovinciaFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clipaisFact
		/// </summary>
		virtual public System.Int32? ObraClipaisFact
		{
			get
			{
				return base.GetSystemInt32("obra_clipaisFact");
			}
			
			set
			{
				base.SetSystemInt32("obra_clipaisFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clicodPostalEnvio
		/// </summary>
		virtual public System.String ObraClicodPostalEnvio
		{
			get
			{
				// Postal codes are kept as strings so leading zeros are preserved.
				return base.GetSystemString("obra_clicodPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("obra_clicodPostalEnvio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clicodPostalFact
		/// </summary>
		virtual public System.String ObraClicodPostalFact
		{
			get
			{
				return base.GetSystemString("obra_clicodPostalFact");
			}
			
			set
			{
				base.SetSystemString("obra_clicodPostalFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clitelefono
		/// </summary>
		virtual public System.String ObraClitelefono
		{
			get
			{
				return base.GetSystemString("obra_clitelefono");
			}
			
			set
			{
				base.SetSystemString("obra_clitelefono", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clitipoCalleFact
		/// </summary>
		virtual public System.Int32? ObraClitipoCalleFact
		{
			get
			{
				return base.GetSystemInt32("obra_clitipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("obra_clitipoCalleFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clioLocalidadEnv
		/// </summary>
		virtual public System.String ObraClioLocalidadEnv
		{
			get
			{
				// The key spelling "clioLocalidadEnv" carries the extra "o" over from the cliente_
				// form. It is a separate column from obra_clilocalidadEnv.
				return base.GetSystemString("obra_clioLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("obra_clioLocalidadEnv", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clioLocalidadFact
		/// </summary>
		virtual public System.String ObraClioLocalidadFact
		{
			get
			{
				return base.GetSystemString("obra_clioLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("obra_clioLocalidadFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cligrupoIva
		/// </summary>
		virtual public System.String ObraCligrupoIva
		{
			get
			{
				return base.GetSystemString("obra_cligrupoIva");
			}
			
			set
			{
				base.SetSystemString("obra_cligrupoIva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clicondicionPago_fk
		/// </summary>
		virtual public System.String ObraClicondicionPagoFk
		{
			get
			{
				// Unlike ClienteCondicionPagoFk, which is Int32?, this obra_cli payment condition
				// is read and written as a string.
				return base.GetSystemString("obra_clicondicionPago_fk");
			}
			
			set
			{
				base.SetSystemString("obra_clicondicionPago_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clibancoCodigo
		/// </summary>
		virtual public System.String ObraClibancoCodigo
		{
			get
			{
				// The bank details are four separate string columns: codigo, oficina, DC and
				// cuenta. This class neither joins nor validates them; keeping them as strings
				// keeps any leading zeros.
				return base.GetSystemString("obra_clibancoCodigo");
			}
			
			set
			{
				base.SetSystemString("obra_clibancoCodigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clibancoOficina
		/// </summary>
		virtual public System.String ObraClibancoOficina
		{
			get
			{
				return base.GetSystemString("obra_clibancoOficina");
			}
			
			set
			{
				base.SetSystemString("obra_clibancoOficina", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clibancoDC
		/// </summary>
		virtual public System.String ObraClibancoDC
		{
			get
			{
				return base.GetSystemString("obra_clibancoDC");
			}
			
			set
			{
				base.SetSystemString("obra_clibancoDC", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clibancoCuenta
		/// </summary>
		virtual public System.String ObraClibancoCuenta
		{
			get
			{
				return base.GetSystemString("obra_clibancoCuenta");
			}
			
			set
			{
				base.SetSystemString("obra_clibancoCuenta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_cliaplicaRE
		/// </summary>
		virtual public System.Boolean? ObraCliaplicaRE
		{
			get
			{
				// The key ends in an upper-case RE, unlike cliente_aplicaRe. It is a separate
				// boolean column with the same three states: true, false and null.
				return base.GetSystemBoolean("obra_cliaplicaRE");
			}
			
			set
			{
				base.SetSystemBoolean("obra_cliaplicaRE", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_clitelefonoFact
		/// </summary>
		virtual public System.String ObraClitelefonoFact
		{
			get
			{
				return base.GetSystemString("obra_clitelefonoFact");
			}
			
			set
			{
				base.SetSystemString("obra_clitelefonoFact", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_estado
		/// </summary>
		virtual public System.Int32? ObraEstado
		{
			get
			{
				// obra_estado is an integer with no range check here. Any value the view supplies
				// is returned as it is.
				return base.GetSystemInt32("obra_estado");
			}
			
			set
			{
				base.SetSystemInt32("obra_estado", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_fechainicio
		/// </summary>
		virtual public System.DateTime? ObraFechainicio
		{
			get
			{
				return base.GetSystemDateTime("obra_fechainicio");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fechainicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_fechaprevistafin
		/// </summary>
		virtual public System.DateTime? ObraFechaprevistafin
		{
			get
			{
				return base.GetSystemDateTime("obra_fechaprevistafin");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fechaprevistafin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_fechafin
		/// </summary>
		virtual public System.DateTime? ObraFechafin
		{
			get
			{
				return base.GetSystemDateTime("obra_fechafin");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fechafin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_unidades
		/// </summary>
		virtual public System.Int32? ObraUnidades
		{
			get
			{
				// A nullable integer. Zero and null are different results for callers.
				return base.GetSystemInt32("obra_unidades");
			}
			
			set
			{
				base.SetSystemInt32("obra_unidades", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_act_stock_paso_doc
		/// </summary>
		virtual public System.Boolean? ObraActStockPasoDoc
		{
			get
			{
				// The two obra_act_stock flags are independent booleans. Setting one does not
				// affect the other.
				return base.GetSystemBoolean("obra_act_stock_paso_doc");
			}
			
			set
			{
				base.SetSystemBoolean("obra_act_stock_paso_doc", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_act_stock_cargo
		/// </summary>
		virtual public System.Boolean? ObraActStockCargo
		{
			get
			{
				return base.GetSystemBoolean("obra_act_stock_cargo");
			}
			
			set
			{
				base.SetSystemBoolean("obra_act_stock_cargo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr1
		/// </summary>
		virtual public System.Boolean? Expr1
		{
			get
			{
				// The Expr columns keep their names as they appear in the view. Expr1 to Expr4 are
				// read as booleans.
				return base.GetSystemBoolean("Expr1");
			}
			
			set
			{
				base.SetSystemBoolean("Expr1", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr2
		/// </summary>
		virtual public System.Boolean? Expr2
		{
			get
			{
				return base.GetSystemBoolean("Expr2");
			}
			
			set
			{
				base.SetSystemBoolean("Expr2", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr3
		/// </summary>
		virtual public System.Boolean? Expr3
		{
			get
			{
				return base.GetSystemBoolean("Expr3");
			}
			
			set
			{
				base.SetSystemBoolean("Expr3", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr4
		/// </summary>
		virtual public System.Boolean? Expr4
		{
			get
			{
				return base.GetSystemBoolean("Expr4");
			}
			
			set
			{
				base.SetSystemBoolean("Expr4", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr5
		/// </summary>
		virtual public System.String Expr5
		{
			get
			{
				// From Expr5 onward the Expr columns are read as strings, so the number in a name
				// says nothing about its type.
				return base.GetSystemString("Expr5");
			}
			
			set
			{
				base.SetSystemString("Expr5", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr6
		/// </summary>
		virtual public System.String Expr6
		{
			get
			{
				return base.GetSystemString("Expr6");
			}
			
			set
			{
				base.SetSystemString("Expr6", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr7
		/// </summary>
		virtual public System.String Expr7
		{
			get
			{
				return base.GetSystemString("Expr7");
			}
			
			set
			{
				base.SetSystemString("Expr7", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr8
		/// </summary>
		virtual public System.String Expr8
		{
			get
			{
				return base.GetSystemString("Expr8");
			}
			
			set
			{
				base.SetSystemString("Expr8", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr9
		/// </summary>
		virtual public System.String Expr9
		{
			get
			{
				return base.GetSystemString("Expr9");
			}
			
			set
			{
				base.SetSystemString("Expr9", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.Expr10
		/// </summary>
		virtual public System.String Expr10
		{
			get
			{
				return base.GetSystemString("Expr10");
			}
			
			set
			{
				base.SetSystemString("Expr10", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_tipo_acumular_cargo
		/// </summary>
		virtual public System.String ObraTipoAcumularCargo
		{
			get
			{
				// The two obra_tipo_acumular columns are plain strings with no validation of their
				// contents in this class.
				return base.GetSystemString("obra_tipo_acumular_cargo");
			}
			
			set
			{
				base.SetSystemString("obra_tipo_acumular_cargo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaImpresionParte.obra_tipo_acumular_precio
		/// </summary>
		virtual public System.String ObraTipoAcumularPrecio
		{
			get
			{
				return base.GetSystemString("obra_tipo_acumular_precio");
			}
			
			set
			{
				// This setter uses the same key as the getter above, as every property in the
				// class does. A new column added here needs the same matching key in both
				// accessors.
				base.SetSystemString("obra_tipo_acumular_precio", value);
			}
		}
	}
}
