/*
 * Exposes one row of the ErpVistaDependientesComisiones view as typed properties, each reading and
 * writing a named column through the EntitySpaces esEntity helpers such as GetSystemInt32 and
 * SetSystemString. Loading goes through InitQuery, which sets a query's load callback to
 * OnQueryLoaded and gives it this entity's connection. OnQueryLoaded then fills the entity from
 * the returned DataTable and throws when more than one row came back. The nested esStrings class
 * wraps the same entity and converts each value to and from text: null reads as an empty string,
 * and an empty or null string writes back as null. The str property creates that wrapper on first
 * use and keeps it in a non-serialized field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Security.Permissions;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	abstract public partial class esErpVistaDependientesComisiones : esEntity
	{
		/// <summary>
		/// Cached text wrapper handed out by str. It is NonSerialized, so it is left out when the
		/// entity is serialized and starts as null after deserialization; str then rebuilds it
		/// against the current instance.
		/// </summary>
		[NonSerialized]
		private esErpVistaDependientesComisiones.esStrings esstrings;

		#region AlbaranclientePeriodoContrato
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_periodoContrato
		/// </summary>
		virtual public System.Int32? AlbaranclientePeriodoContrato
		{
			get
			{
				// Reads albarancliente_periodoContrato as a nullable int. The string literal is
				// the lookup key into the loaded row, so it must match the view's column name, and
				// the getter and setter literals must be changed together if the column is
				// renamed.
				return base.GetSystemInt32("albarancliente_periodoContrato");
			}
			
			set
			{
				// Writes under the same key the getter reads. Because the property is virtual, a
				// derived class can intercept both directions.
				base.SetSystemInt32("albarancliente_periodoContrato", value);
			}
		}
		#endregion
		
		#region AlbaranclienteFirma
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_firma
		/// </summary>
		virtual public System.Byte[] AlbaranclienteFirma
		{
			get
			{
				// byte[] is a reference type, so callers should check for null before reading
				// Length or indexing into the signature data.
				return base.GetSystemByteArray("albarancliente_firma");
			}
			
			set
			{
				// Passes the caller's array straight to SetSystemByteArray under
				// albarancliente_firma. The setter itself does no length or content check.
				base.SetSystemByteArray("albarancliente_firma", value);
			}
		}
		#endregion
		
		#region AlbaranclienteFentrega
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_fentrega
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFentrega
		{
			get
			{
				// The DateTime? keeps any time of day the view supplies, so comparisons by
				// calendar day need .Value.Date.
				return base.GetSystemDateTime("albarancliente_fentrega");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fentrega", value);
			}
		}
		#endregion
		
		#region AlbaranclienteFdevolucion
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_fdevolucion
		/// </summary>
		virtual public System.DateTime? AlbaranclienteFdevolucion
		{
			get
			{
				// Read independently of the fentrega column above. Either one can be null, so a
				// span between them can only be computed when both HasValue.
				return base.GetSystemDateTime("albarancliente_fdevolucion");
			}
			
			set
			{
				base.SetSystemDateTime("albarancliente_fdevolucion", value);
			}
		}
		#endregion
		
		#region AlbaranclienteEstadoAlquilerFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_estado_alquiler_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteEstadoAlquilerFk
		{
			get
			{
				// Holds only the key value from albarancliente_estado_alquiler_fk. Nothing in this
				// class loads or checks the row that key points to.
				return base.GetSystemInt32("albarancliente_estado_alquiler_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_estado_alquiler_fk", value);
			}
		}
		#endregion
		
		#region AlbaranclienteTerceroEntrega
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_tercero_entrega
		/// </summary>
		virtual public System.Int32? AlbaranclienteTerceroEntrega
		{
			get
			{
				// The entrega and devolucion tercero columns are separate, so they can hold
				// different keys, or one can be null while the other is set.
				return base.GetSystemInt32("albarancliente_tercero_entrega");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tercero_entrega", value);
			}
		}
		#endregion
		
		#region AlbaranclienteTerceroDevolucion
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_tercero_devolucion
		/// </summary>
		virtual public System.Int32? AlbaranclienteTerceroDevolucion
		{
			get
			{
				// Same int? pattern as the entrega key above, read from
				// albarancliente_tercero_devolucion.
				return base.GetSystemInt32("albarancliente_tercero_devolucion");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_tercero_devolucion", value);
			}
		}
		#endregion
		
		#region AlbaranclienteIdDepartamento
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_id_departamento
		/// </summary>
		virtual public System.Int32? AlbaranclienteIdDepartamento
		{
			get
			{
				// Department id taken from the albarancliente side of the view. It is a separate
				// column from the cliente_departamento text column further down.
				return base.GetSystemInt32("albarancliente_id_departamento");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_id_departamento", value);
			}
		}
		#endregion
		
		#region AlbaranclientePorcGarantia
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_porc_garantia
		/// </summary>
		virtual public System.Decimal? AlbaranclientePorcGarantia
		{
			get
			{
				// decimal? keeps the scale the provider returns. For example, 10.50 and 10.5
				// compare equal as decimals but print differently.
				return base.GetSystemDecimal("albarancliente_porc_garantia");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_porc_garantia", value);
			}
		}
		#endregion
		
		#region AlbaranclienteCertificacion
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_certificacion
		/// </summary>
		virtual public System.Boolean? AlbaranclienteCertificacion
		{
			get
			{
				// bool? has three states. A test like x == true treats null as false, while
				// x.Value throws InvalidOperationException when the column is null.
				return base.GetSystemBoolean("albarancliente_certificacion");
			}
			
			set
			{
				base.SetSystemBoolean("albarancliente_certificacion", value);
			}
		}
		#endregion
		
		#region AlbaranclienteTransportistaFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_transportista_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteTransportistaFk
		{
			get
			{
				// The transportista, camion and conductor keys are three independent nullable
				// ints. Setting one does not touch the others.
				return base.GetSystemInt32("albarancliente_transportista_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_transportista_fk", value);
			}
		}
		#endregion
		
		#region AlbaranclienteCamionFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_camion_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteCamionFk
		{
			get
			{
				// Same int? read-through pattern as the transportista key.
				return base.GetSystemInt32("albarancliente_camion_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_camion_fk", value);
			}
		}
		#endregion
		
		#region AlbaranclienteConductorFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_conductor_fk
		/// </summary>
		virtual public System.Int32? AlbaranclienteConductorFk
		{
			get
			{
				// Same int? read-through pattern, keyed on albarancliente_conductor_fk.
				return base.GetSystemInt32("albarancliente_conductor_fk");
			}
			
			set
			{
				base.SetSystemInt32("albarancliente_conductor_fk", value);
			}
		}
		#endregion
		
		#region AlbaranclienteTotalLiquido
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.albarancliente_total_liquido
		/// </summary>
		virtual public System.Decimal? AlbaranclienteTotalLiquido
		{
			get
			{
				// Arithmetic on decimal? propagates null. TotalLiquido + 5 is null when the column
				// is null, so totals over several entities need GetValueOrDefault or an explicit
				// check.
				return base.GetSystemDecimal("albarancliente_total_liquido");
			}
			
			set
			{
				base.SetSystemDecimal("albarancliente_total_liquido", value);
			}
		}
		#endregion
		
		#region ClienteId
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_id
		/// </summary>
		virtual public System.Int32? ClienteId
		{
			get
			{
				// The client key as the view returns it. It is one column among the many cliente_*
				// columns joined into this row.
				return base.GetSystemInt32("cliente_id");
			}
			
			set
			{
				base.SetSystemInt32("cliente_id", value);
			}
		}
		#endregion
		
		#region ClienteCodigo
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codigo
		/// </summary>
		virtual public System.String ClienteCodigo
		{
			get
			{
				// String columns are returned exactly as GetSystemString yields them. This
				// property adds no trimming or case change of its own.
				return base.GetSystemString("cliente_codigo");
			}
			
			set
			{
				base.SetSystemString("cliente_codigo", value);
			}
		}
		#endregion
		
		#region ClienteUserAlta
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_userAlta
		/// </summary>
		virtual public System.String ClienteUserAlta
		{
			get
			{
				// The userAlta/fechaAlta and userMod/fechaMod columns are four separate fields.
				// Writing one here never updates any of the others.
				return base.GetSystemString("cliente_userAlta");
			}
			
			set
			{
				base.SetSystemString("cliente_userAlta", value);
			}
		}
		#endregion
		
		#region ClienteFechaAlta
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_fechaAlta
		/// </summary>
		virtual public System.DateTime? ClienteFechaAlta
		{
			get
			{
				// Nullable DateTime paired with the userAlta text above. The pairing exists only
				// in the view; the entity does not enforce it.
				return base.GetSystemDateTime("cliente_fechaAlta");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_fechaAlta", value);
			}
		}
		#endregion
		
		#region ClienteUserMod
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_userMod
		/// </summary>
		virtual public System.String ClienteUserMod
		{
			get
			{
				// Plain text column. It is kept apart from the fechaMod date that follows.
				return base.GetSystemString("cliente_userMod");
			}
			
			set
			{
				base.SetSystemString("cliente_userMod", value);
			}
		}
		#endregion
		
		#region ClienteFechaMod
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_fechaMod
		/// </summary>
		virtual public System.DateTime? ClienteFechaMod
		{
			get
			{
				// Same DateTime? pattern as fechaAlta, from cliente_fechaMod.
				return base.GetSystemDateTime("cliente_fechaMod");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_fechaMod", value);
			}
		}
		#endregion
		
		#region ClienteGrupoFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_grupo_fk
		/// </summary>
		virtual public System.String ClienteGrupoFk
		{
			get
			{
				// Unlike most *Fk properties in this class, this key is typed as string. It cannot
				// be compared directly with the int? keys and would need parsing to be used as a
				// number.
				return base.GetSystemString("cliente_grupo_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_grupo_fk", value);
			}
		}
		#endregion
		
		#region ClienteNombre
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				// The nombre and razonSocial columns are read separately. Either can be null on
				// its own.
				return base.GetSystemString("cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("cliente_nombre", value);
			}
		}
		#endregion
		
		#region ClienteRazonSocial
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_razonSocial
		/// </summary>
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				// Plain string column from cliente_razonSocial.
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		#endregion
		
		#region ClienteTipoIdentificacionFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_tipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? ClienteTipoIdentificacionFk
		{
			get
			{
				// The identification type is an int key, while the fiscal identifier below is free
				// text. The two are stored independently.
				return base.GetSystemInt32("cliente_tipoIdentificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoIdentificacion_fk", value);
			}
		}
		#endregion
		
		#region ClienteIdentificacionFiscal
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_identificacionFiscal
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscal
		{
			get
			{
				// Held as a string, so letters and leading zeros in the identifier survive
				// unchanged.
				return base.GetSystemString("cliente_identificacionFiscal");
			}
			
			set
			{
				base.SetSystemString("cliente_identificacionFiscal", value);
			}
		}
		#endregion
		
		#region ClienteTipoCalleEnv
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_tipoCalleEnv
		/// </summary>
		virtual public System.Int32? ClienteTipoCalleEnv
		{
			get
			{
				// The Env group (tipoCalleEnv, calleEnv, localidadEnv, provEnvio, paisEnvio,
				// codPostalEnvio, oLocalidadEnv) mirrors the Fact group further down. Each column
				// is read on its own.
				return base.GetSystemInt32("cliente_tipoCalleEnv");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoCalleEnv", value);
			}
		}
		#endregion
		
		#region ClienteCalleEnv
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_calleEnv
		/// </summary>
		virtual public System.String ClienteCalleEnv
		{
			get
			{
				// Text street column of the Env group.
				return base.GetSystemString("cliente_calleEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_calleEnv", value);
			}
		}
		#endregion
		
		#region ClienteLocalidadEnv
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_localidadEnv
		/// </summary>
		virtual public System.String ClienteLocalidadEnv
		{
			get
			{
				// Locality text for the Env group. It is distinct from cliente_oLocalidadEnv,
				// which is a second column.
				return base.GetSystemString("cliente_localidadEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_localidadEnv", value);
			}
		}
		#endregion
		
		#region ClienteProvEnvio
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_provEnvio
		/// </summary>
		virtual public System.String ClienteProvEnvio
		{
			get
			{
				// Province is stored as text here, while the country column below is an int key.
				return base.GetSystemString("cliente_provEnvio");
			}
			
			set
			{
				base.SetSystemString("cliente_provEnvio", value);
			}
		}
		#endregion
		
		#region ClientePaisEnvio
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_paisEnvio
		/// </summary>
		virtual public System.Int32? ClientePaisEnvio
		{
			get
			{
				// Country in the Env group is an int?, so it is a key value rather than a
				// printable name.
				return base.GetSystemInt32("cliente_paisEnvio");
			}
			
			set
			{
				base.SetSystemInt32("cliente_paisEnvio", value);
			}
		}
		#endregion
		
		#region ClienteCalleFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_calleFact
		/// </summary>
		virtual public System.String ClienteCalleFact
		{
			get
			{
				// Street text of the Fact group, the counterpart of cliente_calleEnv.
				return base.GetSystemString("cliente_calleFact");
			}
			
			set
			{
				base.SetSystemString("cliente_calleFact", value);
			}
		}
		#endregion
		
		#region ClienteLocalidadFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_localidadFact
		/// </summary>
		virtual public System.String ClienteLocalidadFact
		{
			get
			{
				// Locality text of the Fact group.
				return base.GetSystemString("cliente_localidadFact");
			}
			
			set
			{
				base.SetSystemString("cliente_localidadFact", value);
			}
		}
		#endregion
		
		#region ClienteProvinciaFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_provinciaFact
		/// </summary>
		virtual public System.String ClienteProvinciaFact
		{
			get
			{
				// The province column is spelled provinciaFact here, while the Env counterpart is
				// provEnvio. The literals must match these exact names.
				return base.GetSystemString("cliente_provinciaFact");
			}
			
			set
			{
				base.SetSystemString("cliente_provinciaFact", value);
			}
		}
		#endregion
		
		#region ClientePaisFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_paisFact
		/// </summary>
		virtual public System.Int32? ClientePaisFact
		{
			get
			{
				// int? country key for the Fact group.
				return base.GetSystemInt32("cliente_paisFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_paisFact", value);
			}
		}
		#endregion
		
		#region ClienteCodPostalEnvio
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codPostalEnvio
		/// </summary>
		virtual public System.String ClienteCodPostalEnvio
		{
			get
			{
				// The postal code is a string, so leading zeros are kept; an int column would drop
				// them.
				return base.GetSystemString("cliente_codPostalEnvio");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalEnvio", value);
			}
		}
		#endregion
		
		#region ClienteCodPostalFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codPostalFact
		/// </summary>
		virtual public System.String ClienteCodPostalFact
		{
			get
			{
				// Postal code for the Fact group, also held as text.
				return base.GetSystemString("cliente_codPostalFact");
			}
			
			set
			{
				base.SetSystemString("cliente_codPostalFact", value);
			}
		}
		#endregion
		
		#region ClienteEmpresa
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_empresa
		/// </summary>
		virtual public System.String ClienteEmpresa
		{
			get
			{
				// The empresa, departamento and cargo columns are three free-text fields read
				// independently.
				return base.GetSystemString("cliente_empresa");
			}
			
			set
			{
				base.SetSystemString("cliente_empresa", value);
			}
		}
		#endregion
		
		#region ClienteDepartamento
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_departamento
		/// </summary>
		virtual public System.String ClienteDepartamento
		{
			get
			{
				// Text column. It is unrelated to the int albarancliente_id_departamento key read
				// earlier.
				return base.GetSystemString("cliente_departamento");
			}
			
			set
			{
				base.SetSystemString("cliente_departamento", value);
			}
		}
		#endregion
		
		#region ClienteCargo
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_cargo
		/// </summary>
		virtual public System.String ClienteCargo
		{
			get
			{
				// Plain text column from cliente_cargo.
				return base.GetSystemString("cliente_cargo");
			}
			
			set
			{
				base.SetSystemString("cliente_cargo", value);
			}
		}
		#endregion
		
		#region ClienteClienteSitioWeb
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_clienteSitioWeb
		/// </summary>
		virtual public System.String ClienteClienteSitioWeb
		{
			get
			{
				// The property name repeats Cliente because the column itself is
				// cliente_clienteSitioWeb.
				return base.GetSystemString("cliente_clienteSitioWeb");
			}
			
			set
			{
				base.SetSystemString("cliente_clienteSitioWeb", value);
			}
		}
		#endregion
		
		#region ClienteEmail
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_email
		/// </summary>
		virtual public System.String ClienteEmail
		{
			get
			{
				// Text column. No format check is made on read or write here.
				return base.GetSystemString("cliente_email");
			}
			
			set
			{
				base.SetSystemString("cliente_email", value);
			}
		}
		#endregion
		
		#region ClienteTelefono1
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_telefono1
		/// </summary>
		virtual public System.String ClienteTelefono1
		{
			get
			{
				// The telefono1, telefono2, fax and movil columns are separate strings. Setting
				// one does not fill the others.
				return base.GetSystemString("cliente_telefono1");
			}
			
			set
			{
				base.SetSystemString("cliente_telefono1", value);
			}
		}
		#endregion
		
		#region ClienteTelefono2
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_telefono2
		/// </summary>
		virtual public System.String ClienteTelefono2
		{
			get
			{
				// Second phone column, same string pattern as telefono1.
				return base.GetSystemString("cliente_telefono2");
			}
			
			set
			{
				base.SetSystemString("cliente_telefono2", value);
			}
		}
		#endregion
		
		#region ClienteFax
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_fax
		/// </summary>
		virtual public System.String ClienteFax
		{
			get
			{
				// Text column from cliente_fax.
				return base.GetSystemString("cliente_fax");
			}
			
			set
			{
				base.SetSystemString("cliente_fax", value);
			}
		}
		#endregion
		
		#region ClienteMovil
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_movil
		/// </summary>
		virtual public System.String ClienteMovil
		{
			get
			{
				// Text column from cliente_movil.
				return base.GetSystemString("cliente_movil");
			}
			
			set
			{
				base.SetSystemString("cliente_movil", value);
			}
		}
		#endregion
		
		#region ClienteTipoCalleFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_tipoCalleFact
		/// </summary>
		virtual public System.Int32? ClienteTipoCalleFact
		{
			get
			{
				// int? type key for the Fact street, matching tipoCalleEnv in the Env group.
				return base.GetSystemInt32("cliente_tipoCalleFact");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoCalleFact", value);
			}
		}
		#endregion
		
		#region ClienteOLocalidadEnv
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_oLocalidadEnv
		/// </summary>
		virtual public System.String ClienteOLocalidadEnv
		{
			get
			{
				// A second locality column, separate from cliente_localidadEnv. The two can
				// differ, and this class does not reconcile them.
				return base.GetSystemString("cliente_oLocalidadEnv");
			}
			
			set
			{
				base.SetSystemString("cliente_oLocalidadEnv", value);
			}
		}
		#endregion
		
		#region ClienteOLocalidadFact
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_oLocalidadFact
		/// </summary>
		virtual public System.String ClienteOLocalidadFact
		{
			get
			{
				// Fact-group counterpart of oLocalidadEnv, again a separate column from
				// localidadFact.
				return base.GetSystemString("cliente_oLocalidadFact");
			}
			
			set
			{
				base.SetSystemString("cliente_oLocalidadFact", value);
			}
		}
		#endregion
		
		#region ClienteGrupoIva
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_grupoIva
		/// </summary>
		virtual public System.String ClienteGrupoIva
		{
			get
			{
				// The IVA group key is text, not an int.
				return base.GetSystemString("cliente_grupoIva");
			}
			
			set
			{
				base.SetSystemString("cliente_grupoIva", value);
			}
		}
		#endregion
		
		#region ClienteCondicionPagoFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_condicionPago_fk
		/// </summary>
		virtual public System.Int32? ClienteCondicionPagoFk
		{
			get
			{
				// int? key from cliente_condicionPago_fk. The terms it stands for are not loaded
				// here.
				return base.GetSystemInt32("cliente_condicionPago_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_condicionPago_fk", value);
			}
		}
		#endregion
		
		#region ClienteBloqueoAlbaran
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_bloqueoAlbaran
		/// </summary>
		virtual public System.Boolean? ClienteBloqueoAlbaran
		{
			get
			{
				// The albaran and pedido block flags are two independent bool? columns. A null
				// value is neither true nor false.
				return base.GetSystemBoolean("cliente_bloqueoAlbaran");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_bloqueoAlbaran", value);
			}
		}
		#endregion
		
		#region ClienteBloqueoPedido
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_bloqueoPedido
		/// </summary>
		virtual public System.Boolean? ClienteBloqueoPedido
		{
			get
			{
				// Same bool? pattern, from cliente_bloqueoPedido.
				return base.GetSystemBoolean("cliente_bloqueoPedido");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_bloqueoPedido", value);
			}
		}
		#endregion
		
		#region ClienteCodigoContable
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codigoContable
		/// </summary>
		virtual public System.String ClienteCodigoContable
		{
			get
			{
				// The accounting code is kept as text, so codes with leading zeros or letters pass
				// through unchanged.
				return base.GetSystemString("cliente_codigoContable");
			}
			
			set
			{
				base.SetSystemString("cliente_codigoContable", value);
			}
		}
		#endregion
		
		#region ClienteObservacion
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_observacion
		/// </summary>
		virtual public System.String ClienteObservacion
		{
			get
			{
				// Free-text column. Its length is whatever the view allows; no limit is applied
				// here.
				return base.GetSystemString("cliente_observacion");
			}
			
			set
			{
				base.SetSystemString("cliente_observacion", value);
			}
		}
		#endregion
		
		#region ClienteDiapago
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_diapago
		/// </summary>
		virtual public System.Int32? ClienteDiapago
		{
			get
			{
				// int? from cliente_diapago. No range check is made here, so any int the column
				// holds is returned.
				return base.GetSystemInt32("cliente_diapago");
			}
			
			set
			{
				base.SetSystemInt32("cliente_diapago", value);
			}
		}
		#endregion
		
		#region ClienteAplicaRe
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_aplicaRe
		/// </summary>
		virtual public System.Boolean? ClienteAplicaRe
		{
			get
			{
				// bool? from cliente_aplicaRe. Callers must decide how to treat null.
				return base.GetSystemBoolean("cliente_aplicaRe");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aplicaRe", value);
			}
		}
		#endregion
		
		#region ClienteCredito
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_credito
		/// </summary>
		virtual public System.Decimal? ClienteCredito
		{
			get
			{
				// The credito and saldo decimals are separate columns. This class computes neither
				// from the other.
				return base.GetSystemDecimal("cliente_credito");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_credito", value);
			}
		}
		#endregion
		
		#region ClientePersoContacto
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_persoContacto
		/// </summary>
		virtual public System.String ClientePersoContacto
		{
			get
			{
				// ClientePersoContacto and ClientePersonacontacto map to two different columns,
				// cliente_persoContacto and cliente_personacontacto. Nothing here keeps them in
				// step.
				return base.GetSystemString("cliente_persoContacto");
			}
			
			set
			{
				base.SetSystemString("cliente_persoContacto", value);
			}
		}
		#endregion
		
		#region ClienteCodAgente
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codAgente
		/// </summary>
		virtual public System.String ClienteCodAgente
		{
			get
			{
				// The agent code is text, while the agente1..3 keys below are ints. They are
				// different columns, and no conversion links them.
				return base.GetSystemString("cliente_codAgente");
			}
			
			set
			{
				base.SetSystemString("cliente_codAgente", value);
			}
		}
		#endregion
		
		#region ClienteActivo
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_activo
		/// </summary>
		virtual public System.Boolean? ClienteActivo
		{
			get
			{
				// bool? flag. Filtering on it must decide whether null counts as active.
				return base.GetSystemBoolean("cliente_activo");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_activo", value);
			}
		}
		#endregion
		
		#region ClienteSaldo
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_saldo
		/// </summary>
		virtual public System.Decimal? ClienteSaldo
		{
			get
			{
				// decimal? balance read as stored. Nothing in this class recalculates it.
				return base.GetSystemDecimal("cliente_saldo");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldo", value);
			}
		}
		#endregion
		
		#region ClienteTarifaFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_Tarifa_fk
		/// </summary>
		virtual public System.String ClienteTarifaFk
		{
			get
			{
				// Both tarifa keys are strings, unlike the int key used for zona just below.
				return base.GetSystemString("cliente_Tarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_Tarifa_fk", value);
			}
		}
		#endregion
		
		#region ClienteGrupoTarifaFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_GrupoTarifa_fk
		/// </summary>
		virtual public System.String ClienteGrupoTarifaFk
		{
			get
			{
				// String key, from cliente_GrupoTarifa_fk with a capital G in the literal.
				return base.GetSystemString("cliente_GrupoTarifa_fk");
			}
			
			set
			{
				base.SetSystemString("cliente_GrupoTarifa_fk", value);
			}
		}
		#endregion
		
		#region ClienteZonaFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_Zona_fk
		/// </summary>
		virtual public System.Int32? ClienteZonaFk
		{
			get
			{
				// int? key, from cliente_Zona_fk with a capital Z in the literal.
				return base.GetSystemInt32("cliente_Zona_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_Zona_fk", value);
			}
		}
		#endregion
		
		#region ClienteAgente1Fk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_agente1_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente1Fk
		{
			get
			{
				// Each agenteN_fk int key sits beside a comsN decimal with the same digit. This
				// class stores them as unrelated columns and does no pairing or computation.
				return base.GetSystemInt32("cliente_agente1_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente1_fk", value);
			}
		}
		#endregion
		
		#region ClienteAgente2Fk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_agente2_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente2Fk
		{
			get
			{
				// Second agent key, same int? pattern.
				return base.GetSystemInt32("cliente_agente2_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente2_fk", value);
			}
		}
		#endregion
		
		#region ClienteAgente3Fk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_agente3_fk
		/// </summary>
		virtual public System.Int32? ClienteAgente3Fk
		{
			get
			{
				// Third agent key, same int? pattern.
				return base.GetSystemInt32("cliente_agente3_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_agente3_fk", value);
			}
		}
		#endregion
		
		#region ClienteComs1
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_coms1
		/// </summary>
		virtual public System.Decimal? ClienteComs1
		{
			get
			{
				// decimal? beside agente1. Any percentage or amount meaning comes from the view;
				// none is applied here.
				return base.GetSystemDecimal("cliente_coms1");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms1", value);
			}
		}
		#endregion
		
		#region ClienteComs2
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_coms2
		/// </summary>
		virtual public System.Decimal? ClienteComs2
		{
			get
			{
				// decimal? beside agente2, read without transformation.
				return base.GetSystemDecimal("cliente_coms2");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms2", value);
			}
		}
		#endregion
		
		#region ClienteComs3
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_coms3
		/// </summary>
		virtual public System.Decimal? ClienteComs3
		{
			get
			{
				// decimal? beside agente3, read without transformation.
				return base.GetSystemDecimal("cliente_coms3");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_coms3", value);
			}
		}
		#endregion
		
		#region ClienteEsempresa
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_esempresa
		/// </summary>
		virtual public System.Boolean? ClienteEsempresa
		{
			get
			{
				// bool? from cliente_esempresa. It is separate from the cliente_empresa text
				// column above.
				return base.GetSystemBoolean("cliente_esempresa");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_esempresa", value);
			}
		}
		#endregion
		
		#region ClienteFechafactura
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_fechafactura
		/// </summary>
		virtual public System.String ClienteFechafactura
		{
			get
			{
				// Although the name contains fecha, this column is typed as string. It is not
				// parsed as a date, and no culture conversion applies on read or write.
				return base.GetSystemString("cliente_fechafactura");
			}
			
			set
			{
				base.SetSystemString("cliente_fechafactura", value);
			}
		}
		#endregion
		
		#region ClienteDiasaviso
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_diasaviso
		/// </summary>
		virtual public System.Int32? ClienteDiasaviso
		{
			get
			{
				// int? from cliente_diasaviso. Negative values are not filtered out here.
				return base.GetSystemInt32("cliente_diasaviso");
			}
			
			set
			{
				base.SetSystemInt32("cliente_diasaviso", value);
			}
		}
		#endregion
		
		#region ClienteAlbaranSinValorar
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_albaranSinValorar
		/// </summary>
		virtual public System.Boolean? ClienteAlbaranSinValorar
		{
			get
			{
				// bool? flag, read independently of envioPorAgencia below.
				return base.GetSystemBoolean("cliente_albaranSinValorar");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_albaranSinValorar", value);
			}
		}
		#endregion
		
		#region ClienteEnvioPorAgencia
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_envioPorAgencia
		/// </summary>
		virtual public System.Boolean? ClienteEnvioPorAgencia
		{
			get
			{
				// bool? flag from cliente_envioPorAgencia.
				return base.GetSystemBoolean("cliente_envioPorAgencia");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_envioPorAgencia", value);
			}
		}
		#endregion
		
		#region ClienteSaldoinicialfecha
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_saldoinicialfecha
		/// </summary>
		virtual public System.DateTime? ClienteSaldoinicialfecha
		{
			get
			{
				// The saldoinicialfecha date and the saldoinicial amount are separate columns.
				// Either can be null without the other.
				return base.GetSystemDateTime("cliente_saldoinicialfecha");
			}
			
			set
			{
				base.SetSystemDateTime("cliente_saldoinicialfecha", value);
			}
		}
		#endregion
		
		#region ClienteSaldoinicial
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_saldoinicial
		/// </summary>
		virtual public System.Decimal? ClienteSaldoinicial
		{
			get
			{
				// decimal? amount that goes with the date above.
				return base.GetSystemDecimal("cliente_saldoinicial");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_saldoinicial", value);
			}
		}
		#endregion
		
		#region ClientePersonacontacto
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_personacontacto
		/// </summary>
		virtual public System.String ClientePersonacontacto
		{
			get
			{
				// Second contact column, see the note on ClientePersoContacto.
				return base.GetSystemString("cliente_personacontacto");
			}
			
			set
			{
				base.SetSystemString("cliente_personacontacto", value);
			}
		}
		#endregion
		
		#region ClienteSeriepordefecto
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_seriepordefecto
		/// </summary>
		virtual public System.String ClienteSeriepordefecto
		{
			get
			{
				// Text column from cliente_seriepordefecto, returned as stored.
				return base.GetSystemString("cliente_seriepordefecto");
			}
			
			set
			{
				base.SetSystemString("cliente_seriepordefecto", value);
			}
		}
		#endregion
		
		#region ClientePassword
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_password
		/// </summary>
		virtual public System.String ClientePassword
		{
			get
			{
				// Returned exactly as the view supplies it. This property does no hashing, masking
				// or comparison of its own.
				return base.GetSystemString("cliente_password");
			}
			
			set
			{
				base.SetSystemString("cliente_password", value);
			}
		}
		#endregion
		
		#region PermisoArmaLarga
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Permiso_Arma_Larga
		/// </summary>
		virtual public System.String PermisoArmaLarga
		{
			get
			{
				// Each of the three Arma groups (Larga, Rayada, Otra) has a Permiso string, a
				// Fecha DateTime? and a Localidad string. The literals use the view's capitalised
				// underscore names, such as Permiso_Arma_Larga.
				return base.GetSystemString("Permiso_Arma_Larga");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Larga", value);
			}
		}
		#endregion
		
		#region FechaArmaLarga
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Fecha_Arma_Larga
		/// </summary>
		virtual public System.DateTime? FechaArmaLarga
		{
			get
			{
				// DateTime? partner of PermisoArmaLarga. It can be null even when the permiso text
				// is set.
				return base.GetSystemDateTime("Fecha_Arma_Larga");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Larga", value);
			}
		}
		#endregion
		
		#region LocalidadArmaLarga
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Localidad_Arma_Larga
		/// </summary>
		virtual public System.String LocalidadArmaLarga
		{
			get
			{
				// Text partner of the Larga group.
				return base.GetSystemString("Localidad_Arma_Larga");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Larga", value);
			}
		}
		#endregion
		
		#region PermisoArmaRayada
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Permiso_Arma_Rayada
		/// </summary>
		virtual public System.String PermisoArmaRayada
		{
			get
			{
				// Start of the Rayada group, same three-column shape as Larga.
				return base.GetSystemString("Permiso_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Rayada", value);
			}
		}
		#endregion
		
		#region FechaArmaRayada
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Fecha_Arma_Rayada
		/// </summary>
		virtual public System.DateTime? FechaArmaRayada
		{
			get
			{
				// DateTime? for the Rayada group.
				return base.GetSystemDateTime("Fecha_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Rayada", value);
			}
		}
		#endregion
		
		#region LocalidadArmaRayada
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Localidad_Arma_Rayada
		/// </summary>
		virtual public System.String LocalidadArmaRayada
		{
			get
			{
				// Text column for the Rayada group.
				return base.GetSystemString("Localidad_Arma_Rayada");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Rayada", value);
			}
		}
		#endregion
		
		#region PermisoArmaOtra
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Permiso_Arma_Otra
		/// </summary>
		virtual public System.String PermisoArmaOtra
		{
			get
			{
				// Start of the Otra group, same three-column shape.
				return base.GetSystemString("Permiso_Arma_Otra");
			}
			
			set
			{
				base.SetSystemString("Permiso_Arma_Otra", value);
			}
		}
		#endregion
		
		#region FechaArmaOtra
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Fecha_Arma_Otra
		/// </summary>
		virtual public System.DateTime? FechaArmaOtra
		{
			get
			{
				// DateTime? for the Otra group.
				return base.GetSystemDateTime("Fecha_Arma_Otra");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Arma_Otra", value);
			}
		}
		#endregion
		
		#region LocalidadArmaOtra
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Localidad_Arma_Otra
		/// </summary>
		virtual public System.String LocalidadArmaOtra
		{
			get
			{
				// Text column for the Otra group.
				return base.GetSystemString("Localidad_Arma_Otra");
			}
			
			set
			{
				base.SetSystemString("Localidad_Arma_Otra", value);
			}
		}
		#endregion
		
		#region ClienteSinIva
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.Cliente_Sin_Iva
		/// </summary>
		virtual public System.Boolean? ClienteSinIva
		{
			get
			{
				// The column literal starts with a capital C (Cliente_Sin_Iva), unlike the
				// lower-case cliente_ prefix used elsewhere.
				return base.GetSystemBoolean("Cliente_Sin_Iva");
			}
			
			set
			{
				base.SetSystemBoolean("Cliente_Sin_Iva", value);
			}
		}
		#endregion
		
		#region ClienteSujetoRetencion
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_SujetoRetencion
		/// </summary>
		virtual public System.Boolean? ClienteSujetoRetencion
		{
			get
			{
				// bool? read from cliente_SujetoRetencion.
				return base.GetSystemBoolean("cliente_SujetoRetencion");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_SujetoRetencion", value);
			}
		}
		#endregion
		
		#region ClienteYoMismo
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_yo_mismo
		/// </summary>
		virtual public System.Boolean? ClienteYoMismo
		{
			get
			{
				// bool? read from cliente_yo_mismo.
				return base.GetSystemBoolean("cliente_yo_mismo");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_yo_mismo", value);
			}
		}
		#endregion
		
		#region ClienteAlmacenEntrada
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_almacen_entrada
		/// </summary>
		virtual public System.Int32? ClienteAlmacenEntrada
		{
			get
			{
				// The four almacen columns (entrada, salida, clientes, desposito) are separate
				// int? keys. Any of them can point to the same or a different value.
				return base.GetSystemInt32("cliente_almacen_entrada");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_entrada", value);
			}
		}
		#endregion
		
		#region ClienteAlmacenSalida
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_almacen_salida
		/// </summary>
		virtual public System.Int32? ClienteAlmacenSalida
		{
			get
			{
				// int? key from cliente_almacen_salida.
				return base.GetSystemInt32("cliente_almacen_salida");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_salida", value);
			}
		}
		#endregion
		
		#region ClienteAlmacenClientes
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_almacen_clientes
		/// </summary>
		virtual public System.Int32? ClienteAlmacenClientes
		{
			get
			{
				// int? key from cliente_almacen_clientes.
				return base.GetSystemInt32("cliente_almacen_clientes");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_clientes", value);
			}
		}
		#endregion
		
		#region ClienteAlmacenDesposito
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_almacen_desposito
		/// </summary>
		virtual public System.Int32? ClienteAlmacenDesposito
		{
			get
			{
				// The literal keeps the view's spelling, cliente_almacen_desposito, and must match
				// it exactly.
				return base.GetSystemInt32("cliente_almacen_desposito");
			}
			
			set
			{
				base.SetSystemInt32("cliente_almacen_desposito", value);
			}
		}
		#endregion
		
		#region ClienteRespresentante
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_respresentante
		/// </summary>
		virtual public System.String ClienteRespresentante
		{
			get
			{
				// Text column spelled cliente_respresentante in the view. The property name keeps
				// that spelling.
				return base.GetSystemString("cliente_respresentante");
			}
			
			set
			{
				base.SetSystemString("cliente_respresentante", value);
			}
		}
		#endregion
		
		#region ClienteTipoIndentificacionRepresentante
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_tipoIndentificacion_Representante
		/// </summary>
		virtual public System.Int32? ClienteTipoIndentificacionRepresentante
		{
			get
			{
				// int? type key for the representante. The literal is spelled with
				// Indentificacion, as in the view.
				return base.GetSystemInt32("cliente_tipoIndentificacion_Representante");
			}
			
			set
			{
				base.SetSystemInt32("cliente_tipoIndentificacion_Representante", value);
			}
		}
		#endregion
		
		#region ClienteIdentificacionFiscalRepresentante
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_identificacion_fiscal_Representante
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscalRepresentante
		{
			get
			{
				// Fiscal identifier text for the representante. It is separate from the client's
				// own cliente_identificacionFiscal.
				return base.GetSystemString("cliente_identificacion_fiscal_Representante");
			}
			
			set
			{
				base.SetSystemString("cliente_identificacion_fiscal_Representante", value);
			}
		}
		#endregion
		
		#region ClienteTipoComision
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_tipo_comision
		/// </summary>
		virtual public System.String ClienteTipoComision
		{
			get
			{
				// The cliente-level commission type is text. The entity also exposes a separate
				// TipoComision value, which the esStrings wrapper below reads.
				return base.GetSystemString("cliente_tipo_comision");
			}
			
			set
			{
				base.SetSystemString("cliente_tipo_comision", value);
			}
		}
		#endregion
		
		#region ClienteDistribuidor
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_distribuidor
		/// </summary>
		virtual public System.Int32? ClienteDistribuidor
		{
			get
			{
				// int? from cliente_distribuidor, held as a key, not a name.
				return base.GetSystemInt32("cliente_distribuidor");
			}
			
			set
			{
				base.SetSystemInt32("cliente_distribuidor", value);
			}
		}
		#endregion
		
		#region ClienteDescuento
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_descuento
		/// </summary>
		virtual public System.Decimal? ClienteDescuento
		{
			get
			{
				// decimal? discount column. No bounds are enforced here, so values below zero or
				// above one hundred pass through.
				return base.GetSystemDecimal("cliente_descuento");
			}
			
			set
			{
				base.SetSystemDecimal("cliente_descuento", value);
			}
		}
		#endregion
		
		#region ClienteAviso
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_aviso
		/// </summary>
		virtual public System.Boolean? ClienteAviso
		{
			get
			{
				// bool? from cliente_aviso.
				return base.GetSystemBoolean("cliente_aviso");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aviso", value);
			}
		}
		#endregion
		
		#region ClienteCodigoCnaeFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_codigo_cnae_fk
		/// </summary>
		virtual public System.Int32? ClienteCodigoCnaeFk
		{
			get
			{
				// int? key from cliente_codigo_cnae_fk.
				return base.GetSystemInt32("cliente_codigo_cnae_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_codigo_cnae_fk", value);
			}
		}
		#endregion
		
		#region ClientePeriodoFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_periodo_fk
		/// </summary>
		virtual public System.Int32? ClientePeriodoFk
		{
			get
			{
				// The periodo_fk and periodo_fac columns are two separate int? values.
				return base.GetSystemInt32("cliente_periodo_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_periodo_fk", value);
			}
		}
		#endregion
		
		#region ClientePeriodoFac
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_periodo_fac
		/// </summary>
		virtual public System.Int32? ClientePeriodoFac
		{
			get
			{
				// int? from cliente_periodo_fac, independent of periodo_fk.
				return base.GetSystemInt32("cliente_periodo_fac");
			}
			
			set
			{
				base.SetSystemInt32("cliente_periodo_fac", value);
			}
		}
		#endregion
		
		#region ClienteEstadoFk
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_estado_fk
		/// </summary>
		virtual public System.Int32? ClienteEstadoFk
		{
			get
			{
				// int? key from cliente_estado_fk, separate from
				// albarancliente_estado_alquiler_fk.
				return base.GetSystemInt32("cliente_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("cliente_estado_fk", value);
			}
		}
		#endregion
		
		#region ClienteAdjuntarZip
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_adjuntar_zip
		/// </summary>
		virtual public System.Boolean? ClienteAdjuntarZip
		{
			get
			{
				// bool? from cliente_adjuntar_zip.
				return base.GetSystemBoolean("cliente_adjuntar_zip");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_adjuntar_zip", value);
			}
		}
		#endregion
		
		#region ClienteIdceges
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_idceges
		/// </summary>
		virtual public System.Int32? ClienteIdceges
		{
			get
			{
				// int? read from cliente_idceges.
				return base.GetSystemInt32("cliente_idceges");
			}
			
			set
			{
				base.SetSystemInt32("cliente_idceges", value);
			}
		}
		#endregion
		
		#region ClienteAplicaGarantiaTotal
		
		/// <summary>
		/// Maps to ErpVistaDependientesComisiones.cliente_aplica_garantia_total
		/// </summary>
		virtual public System.Boolean? ClienteAplicaGarantiaTotal
		{
			get
			{
				// bool? read from cliente_aplica_garantia_total. It is not derived from the
				// albarancliente_porc_garantia decimal.
				return base.GetSystemBoolean("cliente_aplica_garantia_total");
			}
			
			set
			{
				base.SetSystemBoolean("cliente_aplica_garantia_total", value);
			}
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public esErpVistaDependientesComisiones.esStrings str
		{
			get
			{
				// Lazy creation: the first access builds one wrapper bound to this entity, and
				// later accesses reuse it. There is no locking, so two threads hitting str on a
				// fresh entity may each build one; both wrap the same entity.
				if (esstrings == null)
				{
					esstrings = new esErpVistaDependientesComisiones.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Has to be applied to a query before that query loads. Otherwise the loaded table would
		/// not be routed through OnQueryLoaded, and the query would not share this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVistaDependientesComisionesQuery query)
		{
			// Registers the callback that receives the loaded DataTable.
			query.OnLoadDelegate = OnQueryLoaded;
			// Passes the entity's connection object to the query through the IEntity interface, so
			// both work against the same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger treat this method as non-user code and step over
		/// it by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			
            // PopulateEntity fills this entity from the table. Its boolean result is handed back
            // unchanged as the load result.
            bool retVal = base.PopulateEntity(table);
			
            // Zero or one row passes; two or more raise an exception that reaches whoever started
            // the load. A query built for this entity therefore needs a filter that selects a
            // single row.
            if (RowCount > 1)
            {
                throw new Exception("esErpVistaDependientesComisiones can only hold one record of data");
            }
			
			return retVal;
		}
		
		[Serializable]
		sealed public partial class esStrings
		{
			/// <summary>
			/// Binds the wrapper to one entity for its lifetime. Every property below reads and
			/// writes through this reference on each access, so str always shows the entity's
			/// current values rather than a snapshot.
			/// </summary>
			public esStrings(esErpVistaDependientesComisiones entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdLiq
			{
				get
				{
					// Null maps to an empty string. Otherwise the int is formatted with the
					// current culture, so 42 gives "42" and -7 gives "-7".
					System.Int32? data = entity.IdLiq;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Null or "" clears the value; anything else goes through Convert.ToInt32. "
					// 42 " gives 42 because surrounding spaces are allowed. "4.2" and a blank "
					// " throw FormatException, and "3000000000" throws OverflowException, so the
					// entity keeps its old value.
					if (value == null || value.Length == 0) entity.IdLiq = null;
					else entity.IdLiq = Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdDep
			{
				get
				{
					// Same int-to-text mapping as IdLiq, reading entity.IdDep.
					System.Int32? data = entity.IdDep;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// A blank string of spaces has length above zero, so it skips the null branch
					// and reaches Convert.ToInt32, which throws.
					if (value == null || value.Length == 0) entity.IdDep = null;
					else entity.IdDep = Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdAlbaran
			{
				get
				{
					// Empty text means the entity holds null, not zero. Zero itself reads as "0".
					System.Int32? data = entity.IdAlbaran;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// A leading sign is accepted, so "+8" stores 8 and "-8" stores -8. Hex text
					// such as "0x1F" throws FormatException.
					if (value == null || value.Length == 0) entity.IdAlbaran = null;
					else entity.IdAlbaran = Convert.ToInt32(value);
				}
			}
			
	
			public System.String NumAlbaran
			{
				get
				{
					// For string columns the read only swaps null for String.Empty; the ToString
					// call returns the same text.
					System.String data = entity.NumAlbaran;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Empty input is stored as null, so an empty string cannot be written through
					// str. Reading it back gives "" in both cases, while the entity itself holds
					// null.
					if (value == null || value.Length == 0) entity.NumAlbaran = null;
					else entity.NumAlbaran = Convert.ToString(value);
				}
			}
			
	
			public System.String ComisionSobre
			{
				get
				{
					// Reads entity.ComisionSobre and applies the null-to-empty rule.
					System.String data = entity.ComisionSobre;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString on a string returns it unchanged, so the only
					// transformation here is empty-to-null.
					if (value == null || value.Length == 0) entity.ComisionSobre = null;
					else entity.ComisionSobre = Convert.ToString(value);
				}
			}
			
	
			public System.String TipoComision
			{
				get
				{
					// Reads entity.TipoComision, which is separate from the ClienteTipoComision
					// column exposed further down.
					System.String data = entity.TipoComision;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Same empty-to-null rule. Spaces are kept as given, so " A" and "A" are
					// stored as different values.
					if (value == null || value.Length == 0) entity.TipoComision = null;
					else entity.TipoComision = Convert.ToString(value);
				}
			}
			
	
			public System.String FechaAlbaran
			{
				get
				{
					// DateTime? is formatted with the current culture's general pattern. That
					// pattern keeps date and time to the second but drops fractional seconds, so a
					// value with milliseconds loses them if read here and written back.
					System.DateTime? data = entity.FechaAlbaran;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. A numeric day/month
					// string is read month-first under a US culture and day-first under a Spanish
					// one, and unparseable text throws FormatException.
					if (value == null || value.Length == 0) entity.FechaAlbaran = null;
					else entity.FechaAlbaran = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String TotalAlbaran
			{
				get
				{
					// Decimal text uses the current culture's decimal separator and keeps trailing
					// zeros: 1234.50 becomes "1234.50" under an English culture and "1234,50"
					// under a Spanish one, with no grouping added.
					System.Decimal? data = entity.TotalAlbaran;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal allows group separators in the current culture. "1234,5"
					// gives 1234.5 under a Spanish culture but 12345 under an English one, where
					// the comma is read as a group separator, so the text must come from the
					// culture in use.
					if (value == null || value.Length == 0) entity.TotalAlbaran = null;
					else entity.TotalAlbaran = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String BaseImponible
			{
				get
				{
					// Same decimal-to-text rule as TotalAlbaran, reading entity.BaseImponible.
					System.Decimal? data = entity.BaseImponible;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// A leading minus sign is accepted, so "-15,75" under a Spanish culture stores
					// -15.75. Parentheses for negatives are rejected with FormatException.
					if (value == null || value.Length == 0) entity.BaseImponible = null;
					else entity.BaseImponible = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String TotalCosto
			{
				get
				{
					// Negative costs print with the culture's minus sign, for example -3.5 as
					// "-3.5" under an English culture.
					System.Decimal? data = entity.TotalCosto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Exponent notation such as "1E3" is rejected with FormatException, because
					// the number style used by Convert.ToDecimal does not allow exponents.
					if (value == null || value.Length == 0) entity.TotalCosto = null;
					else entity.TotalCosto = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Beneficio
			{
				get
				{
					// Reads entity.Beneficio. This wrapper does not derive it from the total and
					// cost values above.
					System.Decimal? data = entity.Beneficio;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Currency symbols are not part of the accepted number style, so text like
					// "€12" throws FormatException instead of storing 12.
					if (value == null || value.Length == 0) entity.Beneficio = null;
					else entity.Beneficio = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Comision
			{
				get
				{
					// Reads entity.Comision and formats it with the decimal-to-text rule above.
					System.Decimal? data = entity.Comision;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Text whose value exceeds decimal's range, about 7.9e28, throws
					// OverflowException, and the old value stays in place.
					if (value == null || value.Length == 0) entity.Comision = null;
					else entity.Comision = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Liquidado
			{
				get
				{
					// Liquidado is a decimal here, not a flag, so it reads as a number such as "0"
					// or "150.00".
					System.Decimal? data = entity.Liquidado;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Parsed as a decimal amount; a text like "True" throws FormatException.
					if (value == null || value.Length == 0) entity.Liquidado = null;
					else entity.Liquidado = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String IdLiquidacion
			{
				get
				{
					// Separate from IdLiq above; each reads its own entity property.
					System.Int32? data = entity.IdLiquidacion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Same Convert.ToInt32 rules as IdLiq: surrounding spaces allowed, a decimal
					// point or letters rejected.
					if (value == null || value.Length == 0) entity.IdLiquidacion = null;
					else entity.IdLiquidacion = Convert.ToInt32(value);
				}
			}
			
	
			public System.String ComentariosComision
			{
				get
				{
					// Comment text passes through unchanged apart from the null-to-empty swap.
					System.String data = entity.ComentariosComision;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Writing "" erases the comment to null instead of storing an empty string.
					if (value == null || value.Length == 0) entity.ComentariosComision = null;
					else entity.ComentariosComision = Convert.ToString(value);
				}
			}
			
	
			public System.String AlbaranClienteId
			{
				get
				{
					// Reads entity.AlbaranClienteId through the same int-to-text path.
					System.Int32? data = entity.AlbaranClienteId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Int parse with current-culture sign handling; values over 2147483647 throw
					// OverflowException.
					if (value == null || value.Length == 0) entity.AlbaranClienteId = null;
					else entity.AlbaranClienteId = Convert.ToInt32(value);
				}
			}
			
	
			public System.String AlbaranClienteNum
			{
				get
				{
					// Num is an int here, unlike NumAlbaran above, which is text. A stored 7 reads
					// as "7", never "007".
					System.Int32? data = entity.AlbaranClienteNum;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Leading zeros are accepted but lost: "007" stores 7 and reads back as "7".
					if (value == null || value.Length == 0) entity.AlbaranClienteNum = null;
					else entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
			

			public System.String ClienteProvEnvio
			{
				get
				{
					System.String data = entity.ClienteProvEnvio;
					// From here on the read uses Convert.ToString on the value instead of calling
					// ToString, with the same null-to-empty guard in front.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Text columns in this group follow the same rule: null or "" clears, anything
					// else is stored verbatim.
					if (value == null || value.Length == 0) entity.ClienteProvEnvio = null;
					else entity.ClienteProvEnvio = Convert.ToString(value);
				}
			}

			public System.String ClientePaisEnvio
			{
				get
				{
					System.Int32? data = entity.ClientePaisEnvio;
					// The int? country key is formatted as plain digits, so 34 reads as "34".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Only digit text parses. A country name such as "Spain" throws
					// FormatException.
					if (value == null || value.Length == 0) entity.ClientePaisEnvio = null;
					else entity.ClientePaisEnvio = Convert.ToInt32(value);
				}
			}

			public System.String ClienteCalleFact
			{
				get
				{
					System.String data = entity.ClienteCalleFact;
					// Street text, passed through with the null-to-empty swap.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// A street value consisting only of spaces is stored as given, since only a
					// zero-length string maps to null.
					if (value == null || value.Length == 0) entity.ClienteCalleFact = null;
					else entity.ClienteCalleFact = Convert.ToString(value);
				}
			}

			public System.String ClienteLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteLocalidadFact;
					// Reads entity.ClienteLocalidadFact, separate from the oLocalidadFact column
					// wrapped below.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stores the text or null; no trimming is done.
					if (value == null || value.Length == 0) entity.ClienteLocalidadFact = null;
					else entity.ClienteLocalidadFact = Convert.ToString(value);
				}
			}

			public System.String ClienteProvinciaFact
			{
				get
				{
					System.String data = entity.ClienteProvinciaFact;
					// Reads the provinciaFact column; its Env counterpart is ClienteProvEnvio
					// above.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same empty-to-null write rule as the other text wrappers.
					if (value == null || value.Length == 0) entity.ClienteProvinciaFact = null;
					else entity.ClienteProvinciaFact = Convert.ToString(value);
				}
			}

			public System.String ClientePaisFact
			{
				get
				{
					System.Int32? data = entity.ClientePaisFact;
					// int? country key for the Fact group, formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToInt32 rejects thousands separators in the default integer style,
					// so "1,000" throws FormatException.
					if (value == null || value.Length == 0) entity.ClientePaisFact = null;
					else entity.ClientePaisFact = Convert.ToInt32(value);
				}
			}

			public System.String ClienteCodPostalEnvio
			{
				get
				{
					System.String data = entity.ClienteCodPostalEnvio;
					// Because the underlying column is text, a code like "08001" reads back with
					// its leading zero intact.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored as text without any numeric parse, so leading zeros are preserved.
					if (value == null || value.Length == 0) entity.ClienteCodPostalEnvio = null;
					else entity.ClienteCodPostalEnvio = Convert.ToString(value);
				}
			}

			public System.String ClienteCodPostalFact
			{
				get
				{
					System.String data = entity.ClienteCodPostalFact;
					// Same text handling as ClienteCodPostalEnvio, for the Fact column.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Clearing this field requires writing "" or null; writing "0" stores the
					// literal text "0".
					if (value == null || value.Length == 0) entity.ClienteCodPostalFact = null;
					else entity.ClienteCodPostalFact = Convert.ToString(value);
				}
			}

			public System.String ClienteEmpresa
			{
				get
				{
					System.String data = entity.ClienteEmpresa;
					// Reads entity.ClienteEmpresa, which is separate from the ClienteEsempresa
					// flag.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Text in, text stored; only an empty string turns into null.
					if (value == null || value.Length == 0) entity.ClienteEmpresa = null;
					else entity.ClienteEmpresa = Convert.ToString(value);
				}
			}

			public System.String ClienteDepartamento
			{
				get
				{
					System.String data = entity.ClienteDepartamento;
					// Text read of cliente_departamento.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteDepartamento = null;
					else entity.ClienteDepartamento = Convert.ToString(value);
				}
			}

			public System.String ClienteCargo
			{
				get
				{
					System.String data = entity.ClienteCargo;
					// Text read of cliente_cargo.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteCargo = null;
					else entity.ClienteCargo = Convert.ToString(value);
				}
			}

			public System.String ClienteClienteSitioWeb
			{
				get
				{
					System.String data = entity.ClienteClienteSitioWeb;
					// Text read of cliente_clienteSitioWeb, with no URL check.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored verbatim; malformed text is accepted.
					if (value == null || value.Length == 0) entity.ClienteClienteSitioWeb = null;
					else entity.ClienteClienteSitioWeb = Convert.ToString(value);
				}
			}

			public System.String ClienteEmail
			{
				get
				{
					System.String data = entity.ClienteEmail;
					// Text read of cliente_email, with no format check.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored verbatim; no address validation is done here.
					if (value == null || value.Length == 0) entity.ClienteEmail = null;
					else entity.ClienteEmail = Convert.ToString(value);
				}
			}

			public System.String ClienteTelefono1
			{
				get
				{
					System.String data = entity.ClienteTelefono1;
					// Phone numbers are text, so spaces and plus signs survive the round trip.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// No digit-only check: "+34 600" is stored as given.
					if (value == null || value.Length == 0) entity.ClienteTelefono1 = null;
					else entity.ClienteTelefono1 = Convert.ToString(value);
				}
			}

			public System.String ClienteTelefono2
			{
				get
				{
					System.String data = entity.ClienteTelefono2;
					// Same text pattern as telefono1, reading the second column.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteTelefono2 = null;
					else entity.ClienteTelefono2 = Convert.ToString(value);
				}
			}

			public System.String ClienteFax
			{
				get
				{
					System.String data = entity.ClienteFax;
					// Text read of cliente_fax.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteFax = null;
					else entity.ClienteFax = Convert.ToString(value);
				}
			}

			public System.String ClienteMovil
			{
				get
				{
					System.String data = entity.ClienteMovil;
					// Text read of cliente_movil.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteMovil = null;
					else entity.ClienteMovil = Convert.ToString(value);
				}
			}

			public System.String ClienteTipoCalleFact
			{
				get
				{
					System.Int32? data = entity.ClienteTipoCalleFact;
					// int? type key for the Fact street, formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Text such as "3" stores 3; text naming a street type throws FormatException.
					if (value == null || value.Length == 0) entity.ClienteTipoCalleFact = null;
					else entity.ClienteTipoCalleFact = Convert.ToInt32(value);
				}
			}

			public System.String ClienteOLocalidadEnv
			{
				get
				{
					System.String data = entity.ClienteOLocalidadEnv;
					// Reads the oLocalidadEnv column, distinct from localidadEnv.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteOLocalidadEnv = null;
					else entity.ClienteOLocalidadEnv = Convert.ToString(value);
				}
			}

			public System.String ClienteOLocalidadFact
			{
				get
				{
					System.String data = entity.ClienteOLocalidadFact;
					// Reads the oLocalidadFact column, distinct from localidadFact.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteOLocalidadFact = null;
					else entity.ClienteOLocalidadFact = Convert.ToString(value);
				}
			}

			public System.String ClienteGrupoIva
			{
				get
				{
					System.String data = entity.ClienteGrupoIva;
					// The IVA group is a text key, so it passes through without parsing.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored verbatim; the setter does not check that the group exists.
					if (value == null || value.Length == 0) entity.ClienteGrupoIva = null;
					else entity.ClienteGrupoIva = Convert.ToString(value);
				}
			}

			public System.String ClienteCondicionPagoFk
			{
				get
				{
					System.Int32? data = entity.ClienteCondicionPagoFk;
					// int? payment-terms key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual FormatException/OverflowException on bad text.
					if (value == null || value.Length == 0) entity.ClienteCondicionPagoFk = null;
					else entity.ClienteCondicionPagoFk = Convert.ToInt32(value);
				}
			}

			public System.String ClienteBloqueoAlbaran
			{
				get
				{
					System.Boolean? data = entity.ClienteBloqueoAlbaran;
					// Convert.ToString on a bool gives "True" or "False", which Convert.ToBoolean
					// reads back.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToBoolean accepts "true"/"false" in any case and with surrounding
					// spaces. "1", "0", "yes" or "sí" throw FormatException.
					if (value == null || value.Length == 0) entity.ClienteBloqueoAlbaran = null;
					else entity.ClienteBloqueoAlbaran = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteBloqueoPedido
			{
				get
				{
					System.Boolean? data = entity.ClienteBloqueoPedido;
					// Same bool text form as ClienteBloqueoAlbaran.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Only true/false words parse; a checkbox value like "on" throws
					// FormatException.
					if (value == null || value.Length == 0) entity.ClienteBloqueoPedido = null;
					else entity.ClienteBloqueoPedido = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteCodigoContable
			{
				get
				{
					System.String data = entity.ClienteCodigoContable;
					// Accounting code text, passed through unchanged.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored as text, so leading zeros are kept.
					if (value == null || value.Length == 0) entity.ClienteCodigoContable = null;
					else entity.ClienteCodigoContable = Convert.ToString(value);
				}
			}

			public System.String ClienteObservacion
			{
				get
				{
					System.String data = entity.ClienteObservacion;
					// Observation text with the null-to-empty swap.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteObservacion = null;
					else entity.ClienteObservacion = Convert.ToString(value);
				}
			}

			public System.String ClienteDiapago
			{
				get
				{
					System.Int32? data = entity.ClienteDiapago;
					// int? day value formatted as digits; null reads as "".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// "31" stores 31. The setter does no day-of-month range check, so "45" is
					// stored too.
					if (value == null || value.Length == 0) entity.ClienteDiapago = null;
					else entity.ClienteDiapago = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAplicaRe
			{
				get
				{
					System.Boolean? data = entity.ClienteAplicaRe;
					// Bool to "True"/"False" text.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Case-insensitive true/false parse; other text throws FormatException.
					if (value == null || value.Length == 0) entity.ClienteAplicaRe = null;
					else entity.ClienteAplicaRe = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteCredito
			{
				get
				{
					System.Decimal? data = entity.ClienteCredito;
					// Decimal credit formatted with the current culture's separator.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent decimal parse, with the same comma-versus-dot caveat as
					// TotalAlbaran.
					if (value == null || value.Length == 0) entity.ClienteCredito = null;
					else entity.ClienteCredito = Convert.ToDecimal(value);
				}
			}

			public System.String ClientePersoContacto
			{
				get
				{
					System.String data = entity.ClientePersoContacto;
					// Reads the persoContacto column, not the personacontacto one.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Writes only cliente_persoContacto; ClientePersonacontacto is unaffected.
					if (value == null || value.Length == 0) entity.ClientePersoContacto = null;
					else entity.ClientePersoContacto = Convert.ToString(value);
				}
			}

			public System.String ClienteCodAgente
			{
				get
				{
					System.String data = entity.ClienteCodAgente;
					// Agent code text, separate from the int agent keys.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteCodAgente = null;
					else entity.ClienteCodAgente = Convert.ToString(value);
				}
			}

			public System.String ClienteActivo
			{
				get
				{
					System.Boolean? data = entity.ClienteActivo;
					// Bool to "True"/"False" text; null reads as "", which callers should not
					// treat as false.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// "False" stores false, while "" stores null, so the two are not
					// interchangeable.
					if (value == null || value.Length == 0) entity.ClienteActivo = null;
					else entity.ClienteActivo = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteSaldo
			{
				get
				{
					System.Decimal? data = entity.ClienteSaldo;
					// Decimal balance formatted with trailing zeros kept, for example 0.00 as
					// "0.00" under an English culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent decimal parse; exponent and currency forms are rejected.
					if (value == null || value.Length == 0) entity.ClienteSaldo = null;
					else entity.ClienteSaldo = Convert.ToDecimal(value);
				}
			}

			public System.String ClienteTarifaFk
			{
				get
				{
					System.String data = entity.ClienteTarifaFk;
					// Tarifa key is text, passed through.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteTarifaFk = null;
					else entity.ClienteTarifaFk = Convert.ToString(value);
				}
			}

			public System.String ClienteGrupoTarifaFk
			{
				get
				{
					System.String data = entity.ClienteGrupoTarifaFk;
					// Grupo tarifa key is text, passed through.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteGrupoTarifaFk = null;
					else entity.ClienteGrupoTarifaFk = Convert.ToString(value);
				}
			}

			public System.String ClienteZonaFk
			{
				get
				{
					System.Int32? data = entity.ClienteZonaFk;
					// Zona key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse; "" clears the key rather than setting it to zero.
					if (value == null || value.Length == 0) entity.ClienteZonaFk = null;
					else entity.ClienteZonaFk = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente1Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente1Fk;
					// Agent key 1 formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAgente1Fk = null;
					else entity.ClienteAgente1Fk = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente2Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente2Fk;
					// Agent key 2, same int text mapping.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAgente2Fk = null;
					else entity.ClienteAgente2Fk = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAgente3Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente3Fk;
					// Agent key 3, same int text mapping.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAgente3Fk = null;
					else entity.ClienteAgente3Fk = Convert.ToInt32(value);
				}
			}

			public System.String ClienteComs1
			{
				get
				{
					System.Decimal? data = entity.ClienteComs1;
					// Decimal coms1 formatted with the current culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent parse: under an English culture "2.5" stores 2.5, while
					// under a Spanish one the dot is a group separator and the same text stores
					// 25.
					if (value == null || value.Length == 0) entity.ClienteComs1 = null;
					else entity.ClienteComs1 = Convert.ToDecimal(value);
				}
			}

			public System.String ClienteComs2
			{
				get
				{
					System.Decimal? data = entity.ClienteComs2;
					// Decimal coms2, same formatting as coms1.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same culture-dependent parse as coms1.
					if (value == null || value.Length == 0) entity.ClienteComs2 = null;
					else entity.ClienteComs2 = Convert.ToDecimal(value);
				}
			}

			public System.String ClienteComs3
			{
				get
				{
					System.Decimal? data = entity.ClienteComs3;
					// Decimal coms3, same formatting as coms1.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Same culture-dependent parse as coms1.
					if (value == null || value.Length == 0) entity.ClienteComs3 = null;
					else entity.ClienteComs3 = Convert.ToDecimal(value);
				}
			}

			public System.String ClienteEsempresa
			{
				get
				{
					System.Boolean? data = entity.ClienteEsempresa;
					// Bool text of the esempresa flag.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only; anything else throws FormatException.
					if (value == null || value.Length == 0) entity.ClienteEsempresa = null;
					else entity.ClienteEsempresa = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteFechafactura
			{
				get
				{
					System.String data = entity.ClienteFechafactura;
					// This date-named column is text, so its value is returned as stored, with no
					// date formatting.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored as text without any date parse, so any string is accepted.
					if (value == null || value.Length == 0) entity.ClienteFechafactura = null;
					else entity.ClienteFechafactura = Convert.ToString(value);
				}
			}

			public System.String ClienteDiasaviso
			{
				get
				{
					System.Int32? data = entity.ClienteDiasaviso;
					// int? day count formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse; "" clears the value.
					if (value == null || value.Length == 0) entity.ClienteDiasaviso = null;
					else entity.ClienteDiasaviso = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlbaranSinValorar
			{
				get
				{
					System.Boolean? data = entity.ClienteAlbaranSinValorar;
					// Bool text of albaranSinValorar.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteAlbaranSinValorar = null;
					else entity.ClienteAlbaranSinValorar = Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// Bool text of envioPorAgencia.
			/// </summary>
			public System.String ClienteEnvioPorAgencia
			{
				get
				{
					System.Boolean? data = entity.ClienteEnvioPorAgencia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteEnvioPorAgencia = null;
					else entity.ClienteEnvioPorAgencia = Convert.ToBoolean(value);
				}
			}

			/// <summary>
			/// This is a DateTime? wrapper, so the current-culture format applies and fractional
			/// seconds are dropped.
			/// </summary>
			public System.String ClienteSaldoinicialfecha
			{
				get
				{
					System.DateTime? data = entity.ClienteSaldoinicialfecha;
					// Unlike ClienteFechafactura, this column is a real DateTime?, so the text is
					// formatted by culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent date parse, with the same month-first/day-first caveat as
					// FechaAlbaran.
					if (value == null || value.Length == 0) entity.ClienteSaldoinicialfecha = null;
					else entity.ClienteSaldoinicialfecha = Convert.ToDateTime(value);
				}
			}

			public System.String ClienteSaldoinicial
			{
				get
				{
					System.Decimal? data = entity.ClienteSaldoinicial;
					// Decimal opening balance formatted with the current culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent decimal parse.
					if (value == null || value.Length == 0) entity.ClienteSaldoinicial = null;
					else entity.ClienteSaldoinicial = Convert.ToDecimal(value);
				}
			}

			public System.String ClientePersonacontacto
			{
				get
				{
					System.String data = entity.ClientePersonacontacto;
					// Reads the personacontacto column, not the persoContacto one.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Writes only cliente_personacontacto.
					if (value == null || value.Length == 0) entity.ClientePersonacontacto = null;
					else entity.ClientePersonacontacto = Convert.ToString(value);
				}
			}

			public System.String ClienteSeriepordefecto
			{
				get
				{
					System.String data = entity.ClienteSeriepordefecto;
					// Default series text passed through.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteSeriepordefecto = null;
					else entity.ClienteSeriepordefecto = Convert.ToString(value);
				}
			}

			public System.String ClientePassword
			{
				get
				{
					System.String data = entity.ClientePassword;
					// Returned as the stored text with only the null-to-empty swap.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored verbatim; the wrapper applies no transformation beyond empty-to-null.
					if (value == null || value.Length == 0) entity.ClientePassword = null;
					else entity.ClientePassword = Convert.ToString(value);
				}
			}

			public System.String PermisoArmaLarga
			{
				get
				{
					System.String data = entity.PermisoArmaLarga;
					// Permiso text for the Larga group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.PermisoArmaLarga = null;
					else entity.PermisoArmaLarga = Convert.ToString(value);
				}
			}

			public System.String FechaArmaLarga
			{
				get
				{
					System.DateTime? data = entity.FechaArmaLarga;
					// DateTime? formatted with the current culture for the Larga group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent date parse; bad text throws FormatException.
					if (value == null || value.Length == 0) entity.FechaArmaLarga = null;
					else entity.FechaArmaLarga = Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaLarga
			{
				get
				{
					System.String data = entity.LocalidadArmaLarga;
					// Localidad text for the Larga group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.LocalidadArmaLarga = null;
					else entity.LocalidadArmaLarga = Convert.ToString(value);
				}
			}

			public System.String PermisoArmaRayada
			{
				get
				{
					System.String data = entity.PermisoArmaRayada;
					// Permiso text for the Rayada group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.PermisoArmaRayada = null;
					else entity.PermisoArmaRayada = Convert.ToString(value);
				}
			}

			public System.String FechaArmaRayada
			{
				get
				{
					System.DateTime? data = entity.FechaArmaRayada;
					// DateTime? formatted with the current culture for the Rayada group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent date parse.
					if (value == null || value.Length == 0) entity.FechaArmaRayada = null;
					else entity.FechaArmaRayada = Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaRayada
			{
				get
				{
					System.String data = entity.LocalidadArmaRayada;
					// Localidad text for the Rayada group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.LocalidadArmaRayada = null;
					else entity.LocalidadArmaRayada = Convert.ToString(value);
				}
			}

			public System.String PermisoArmaOtra
			{
				get
				{
					System.String data = entity.PermisoArmaOtra;
					// Permiso text for the Otra group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.PermisoArmaOtra = null;
					else entity.PermisoArmaOtra = Convert.ToString(value);
				}
			}

			public System.String FechaArmaOtra
			{
				get
				{
					System.DateTime? data = entity.FechaArmaOtra;
					// DateTime? formatted with the current culture for the Otra group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent date parse.
					if (value == null || value.Length == 0) entity.FechaArmaOtra = null;
					else entity.FechaArmaOtra = Convert.ToDateTime(value);
				}
			}

			public System.String LocalidadArmaOtra
			{
				get
				{
					System.String data = entity.LocalidadArmaOtra;
					// Localidad text for the Otra group.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.LocalidadArmaOtra = null;
					else entity.LocalidadArmaOtra = Convert.ToString(value);
				}
			}

			public System.String ClienteSinIva
			{
				get
				{
					System.Boolean? data = entity.ClienteSinIva;
					// Bool text of the Cliente_Sin_Iva column.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteSinIva = null;
					else entity.ClienteSinIva = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteSujetoRetencion
			{
				get
				{
					System.Boolean? data = entity.ClienteSujetoRetencion;
					// Bool text of SujetoRetencion.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteSujetoRetencion = null;
					else entity.ClienteSujetoRetencion = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteYoMismo
			{
				get
				{
					System.Boolean? data = entity.ClienteYoMismo;
					// Bool text of yo_mismo.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteYoMismo = null;
					else entity.ClienteYoMismo = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteAlmacenEntrada
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenEntrada;
					// Almacen entrada key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAlmacenEntrada = null;
					else entity.ClienteAlmacenEntrada = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenSalida
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenSalida;
					// Almacen salida key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAlmacenSalida = null;
					else entity.ClienteAlmacenSalida = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenClientes
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenClientes;
					// Almacen clientes key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAlmacenClientes = null;
					else entity.ClienteAlmacenClientes = Convert.ToInt32(value);
				}
			}

			public System.String ClienteAlmacenDesposito
			{
				get
				{
					System.Int32? data = entity.ClienteAlmacenDesposito;
					// Almacen desposito key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteAlmacenDesposito = null;
					else entity.ClienteAlmacenDesposito = Convert.ToInt32(value);
				}
			}

			public System.String ClienteRespresentante
			{
				get
				{
					System.String data = entity.ClienteRespresentante;
					// Representante text passed through.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteRespresentante = null;
					else entity.ClienteRespresentante = Convert.ToString(value);
				}
			}

			public System.String ClienteTipoIndentificacionRepresentante
			{
				get
				{
					System.Int32? data = entity.ClienteTipoIndentificacionRepresentante;
					// int? type key for the representante.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteTipoIndentificacionRepresentante = null;
					else entity.ClienteTipoIndentificacionRepresentante = Convert.ToInt32(value);
				}
			}

			public System.String ClienteIdentificacionFiscalRepresentante
			{
				get
				{
					System.String data = entity.ClienteIdentificacionFiscalRepresentante;
					// Representante fiscal id text, leading zeros kept.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Stored verbatim, with no format check.
					if (value == null || value.Length == 0) entity.ClienteIdentificacionFiscalRepresentante = null;
					else entity.ClienteIdentificacionFiscalRepresentante = Convert.ToString(value);
				}
			}

			public System.String ClienteTipoComision
			{
				get
				{
					System.String data = entity.ClienteTipoComision;
					// Client-level commission type text, separate from TipoComision above.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty-to-null write rule.
					if (value == null || value.Length == 0) entity.ClienteTipoComision = null;
					else entity.ClienteTipoComision = Convert.ToString(value);
				}
			}

			public System.String ClienteDistribuidor
			{
				get
				{
					System.Int32? data = entity.ClienteDistribuidor;
					// Distribuidor key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteDistribuidor = null;
					else entity.ClienteDistribuidor = Convert.ToInt32(value);
				}
			}

			public System.String ClienteDescuento
			{
				get
				{
					System.Decimal? data = entity.ClienteDescuento;
					// Decimal discount formatted with the current culture.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Culture-dependent decimal parse; a trailing percent sign such as "10%"
					// throws FormatException.
					if (value == null || value.Length == 0) entity.ClienteDescuento = null;
					else entity.ClienteDescuento = Convert.ToDecimal(value);
				}
			}

			public System.String ClienteAviso
			{
				get
				{
					System.Boolean? data = entity.ClienteAviso;
					// Bool text of the aviso flag.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// True/false words only.
					if (value == null || value.Length == 0) entity.ClienteAviso = null;
					else entity.ClienteAviso = Convert.ToBoolean(value);
				}
			}

			public System.String ClienteCodigoCnaeFk
			{
				get
				{
					System.Int32? data = entity.ClienteCodigoCnaeFk;
					// CNAE key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse; a code given with dots or letters throws FormatException.
					if (value == null || value.Length == 0) entity.ClienteCodigoCnaeFk = null;
					else entity.ClienteCodigoCnaeFk = Convert.ToInt32(value);
				}
			}

			public System.String ClientePeriodoFk
			{
				get
				{
					System.Int32? data = entity.ClientePeriodoFk;
					// periodo_fk key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClientePeriodoFk = null;
					else entity.ClientePeriodoFk = Convert.ToInt32(value);
				}
			}

			public System.String ClientePeriodoFac
			{
				get
				{
					System.Int32? data = entity.ClientePeriodoFac;
					// periodo_fac value formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClientePeriodoFac = null;
					else entity.ClientePeriodoFac = Convert.ToInt32(value);
				}
			}

			public System.String ClienteEstadoFk
			{
				get
				{
					System.Int32? data = entity.ClienteEstadoFk;
					// estado_fk key formatted as digits.
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Int parse with the usual errors on bad text.
					if (value == null || value.Length == 0) entity.ClienteEstadoFk = null;
					else entity.ClienteEstadoFk = Convert.ToInt32(value);
				}
			}
	        			
			/// <summary>
			/// Set once in the constructor and never reassigned here. Because esStrings is
			/// [Serializable] and this field is not marked NonSerialized, serializing a wrapper on
			/// its own also carries the entity it points at.
			/// </summary>
			private esErpVistaDependientesComisiones entity;
		}
		
	}
	
}
