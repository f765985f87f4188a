/*
 * Exposes each column of a row of the ErpVistaImpresionParte view as a typed property on an
 * abstract EntitySpaces entity, which covers a part's dates, texts and flags along with joined
 * type, works, priority, centre and client columns. Every getter hands a column-name string to the
 * matching typed reader on esEntity, and every setter hands the same string and the new value to
 * the matching typed writer. The class keeps no fields of its own, so all values live in the base
 * entity's storage and each read reflects that storage at the moment of the call. No property
 * depends on another, so they can be read or assigned in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	abstract public partial class esErpVistaImpresionParte : esEntity
	{
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_id
		/// </summary>
		virtual public System.Int32? ParteId
		{
			// Reads parte_id through the base Int32 reader. The return type is int?, so a row with
			// no value comes back as null rather than 0, and callers must test HasValue before
			// using Value.
			get
			{
				// The quoted column name is the only link between this property and its column.
				// The property can be renamed freely, but the string must keep the column's exact
				// spelling, or the accessor addresses a different or nonexistent column.
				return base.GetSystemInt32("parte_id");
			}
			// The setter does no checking of its own. Any value, null included, is passed straight
			// to the base writer, so range or null rules are the base class's concern or the
			// caller's.
			set
			{
				base.SetSystemInt32("parte_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_fechaalta
		/// </summary>
		virtual public System.DateTime? ParteFechaalta
		{
			// A DateTime? compares as false whenever one side is null. For example, ParteFechaalta
			// < DateTime.Now is false for a row with no value, so a filter for parts created
			// before now drops such rows without any error.
			get
			{
				// The getter and setter must use the same column string and the same typed pair,
				// here GetSystemDateTime and SetSystemDateTime. Changing the property type means
				// changing both calls together.
				return base.GetSystemDateTime("parte_fechaalta");
			}
			set
			{
				base.SetSystemDateTime("parte_fechaalta", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_fechavisita
		/// </summary>
		virtual public System.DateTime? ParteFechavisita
		{
			get
			{
				// Subtracting two DateTime? values gives a TimeSpan? that is null if either side
				// is null. For example, a visit at 10:00 minus a planned date at 08:00 gives 2
				// hours, while a missing visit date gives null instead of a wrong span.
				return base.GetSystemDateTime("parte_fechavisita");
			}
			set
			{
				base.SetSystemDateTime("parte_fechavisita", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_fechaprevista
		/// </summary>
		virtual public System.DateTime? ParteFechaprevista
		{
			get
			{
				// This column is read independently of parte_fechavisita and
				// parte_fecha_prevista_fin. Nothing in the class keeps the dates in any order
				// relative to each other.
				return base.GetSystemDateTime("parte_fechaprevista");
			}
			set
			{
				base.SetSystemDateTime("parte_fechaprevista", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_problema
		/// </summary>
		virtual public System.String ParteProblema
		{
			get
			{
				// String columns are reference types with no Nullable wrapper, so a missing value
				// arrives as null. Use string.IsNullOrEmpty before calling methods such as Trim on
				// the result.
				return base.GetSystemString("parte_problema");
			}
			set
			{
				// Assigning an empty string and assigning null are different values to the base
				// writer. Code that later tests for null will not treat "" as missing.
				base.SetSystemString("parte_problema", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_solucion
		/// </summary>
		virtual public System.String ParteSolucion
		{
			get
			{
				return base.GetSystemString("parte_solucion");
			}
			set
			{
				base.SetSystemString("parte_solucion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_tiempo
		/// </summary>
		virtual public System.Decimal? ParteTiempo
		{
			get
			{
				// ParteTiempo is a decimal? and + is lifted over nulls. For example, 1.5 + null
				// gives null, so summing times 1.5, null and 2.25 gives null unless each term uses
				// ?? 0m, which yields 3.75.
				return base.GetSystemDecimal("parte_tiempo");
			}
			set
			{
				// The value is handed to the base writer as a decimal with no rounding in this
				// class. Any scale limit of the underlying column is applied outside this
				// property.
				base.SetSystemDecimal("parte_tiempo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_desplazamiento
		/// </summary>
		virtual public System.Boolean? ParteDesplazamiento
		{
			get
			{
				// A bool? has three states. ParteDesplazamiento == true is false for both false
				// and null, while !ParteDesplazamiento.Value throws InvalidOperationException when
				// the value is null.
				return base.GetSystemBoolean("parte_desplazamiento");
			}
			set
			{
				base.SetSystemBoolean("parte_desplazamiento", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_mantenimiento
		/// </summary>
		virtual public System.Boolean? ParteMantenimiento
		{
			get
			{
				// Test with == true or GetValueOrDefault() when a missing flag should count as
				// false. GetValueOrDefault() returns false for null.
				return base.GetSystemBoolean("parte_mantenimiento");
			}
			set
			{
				base.SetSystemBoolean("parte_mantenimiento", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_cliente_codigo
		/// </summary>
		virtual public System.Int32? ParteClienteCodigo
		{
			get
			{
				// parte_cliente_codigo is read as an int?, whereas cliente_codigo further down is
				// read as a string. Comparing the two needs an explicit conversion, and an int?
				// holding 42 never equals the string "42".
				return base.GetSystemInt32("parte_cliente_codigo");
			}
			set
			{
				base.SetSystemInt32("parte_cliente_codigo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_estado_id
		/// </summary>
		virtual public System.Int32? ParteEstadoId
		{
			get
			{
				// Only the numeric key is returned. The related state record is not loaded here,
				// and its text is carried by the separate Estadoparte column.
				return base.GetSystemInt32("parte_estado_id");
			}
			set
			{
				base.SetSystemInt32("parte_estado_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_albaran
		/// </summary>
		virtual public System.String ParteAlbaran
		{
			get
			{
				return base.GetSystemString("parte_albaran");
			}
			set
			{
				base.SetSystemString("parte_albaran", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_usuarioCrea_id
		/// </summary>
		virtual public System.Int32? ParteUsuarioCreaId
		{
			get
			{
				// The column name mixes case, as in parte_usuarioCrea_id. The property name
				// normalises the casing, but the string must stay exactly as written.
				return base.GetSystemInt32("parte_usuarioCrea_id");
			}
			set
			{
				base.SetSystemInt32("parte_usuarioCrea_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_usuarioRealiza_id
		/// </summary>
		virtual public System.Int32? ParteUsuarioRealizaId
		{
			get
			{
				// This column is read separately from parte_usuarioCrea_id. Both hold plain
				// integers, and no link between them is kept by this class.
				return base.GetSystemInt32("parte_usuarioRealiza_id");
			}
			set
			{
				base.SetSystemInt32("parte_usuarioRealiza_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_apartado
		/// </summary>
		virtual public System.Int32? ParteApartado
		{
			get
			{
				// Arithmetic on an int? is lifted. ParteApartado + 1 gives null when the column is
				// null, not 1, so use GetValueOrDefault() if a missing value should count as zero.
				return base.GetSystemInt32("parte_apartado");
			}
			set
			{
				base.SetSystemInt32("parte_apartado", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_persona_avisa
		/// </summary>
		virtual public System.String PartePersonaAvisa
		{
			get
			{
				return base.GetSystemString("parte_persona_avisa");
			}
			set
			{
				base.SetSystemString("parte_persona_avisa", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_atendido
		/// </summary>
		virtual public System.Boolean? ParteAtendido
		{
			get
			{
				// Like the other bool? columns, a missing value is null rather than false. Branch
				// on == true or == false explicitly to keep the null case out of both branches.
				return base.GetSystemBoolean("parte_atendido");
			}
			set
			{
				base.SetSystemBoolean("parte_atendido", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_lugar
		/// </summary>
		virtual public System.String ParteLugar
		{
			get
			{
				// Text is returned exactly as the base entity holds it. This class applies no
				// trimming or case changes.
				return base.GetSystemString("parte_lugar");
			}
			set
			{
				base.SetSystemString("parte_lugar", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_garantia
		/// </summary>
		virtual public System.Boolean? ParteGarantia
		{
			get
			{
				// This property reads parte_garantia only. Nothing ties it to any billing flag
				// elsewhere in the view.
				return base.GetSystemBoolean("parte_garantia");
			}
			set
			{
				base.SetSystemBoolean("parte_garantia", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_fecha_fin
		/// </summary>
		virtual public System.DateTime? ParteFechaFin
		{
			get
			{
				// parte_fecha_fin and parte_fecha_prevista_fin are separate columns. ParteFechaFin
				// > ParteFechaPrevistaFin is true only when both have values and the first is
				// later, so 18:00 against 17:00 gives true and null against 17:00 gives false.
				return base.GetSystemDateTime("parte_fecha_fin");
			}
			set
			{
				base.SetSystemDateTime("parte_fecha_fin", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_fecha_prevista_fin
		/// </summary>
		virtual public System.DateTime? ParteFechaPrevistaFin
		{
			get
			{
				// Because the result is a DateTime?, use HasValue before reading .Value or .Date.
				// Reading .Value on null throws InvalidOperationException.
				return base.GetSystemDateTime("parte_fecha_prevista_fin");
			}
			set
			{
				base.SetSystemDateTime("parte_fecha_prevista_fin", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_obra_id
		/// </summary>
		virtual public System.Int32? ParteObraId
		{
			get
			{
				// This property returns only the works key. The obra_* columns further down are
				// separate columns of the same row, and nothing here checks that they match this
				// key.
				return base.GetSystemInt32("parte_obra_id");
			}
			set
			{
				base.SetSystemInt32("parte_obra_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_concepto
		/// </summary>
		virtual public System.String ParteConcepto
		{
			get
			{
				// Strings are handed back unchanged. Any maximum length is enforced outside this
				// class.
				return base.GetSystemString("parte_concepto");
			}
			set
			{
				base.SetSystemString("parte_concepto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_numserie
		/// </summary>
		virtual public System.String ParteNumserie
		{
			get
			{
				return base.GetSystemString("parte_numserie");
			}
			set
			{
				base.SetSystemString("parte_numserie", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_presup_fk
		/// </summary>
		virtual public System.Int32? PartePresupFk
		{
			get
			{
				// Like the other columns ending in fk, this property carries only a key number. No
				// related object is fetched, so a value of 7 is just the integer 7.
				return base.GetSystemInt32("parte_presup_fk");
			}
			set
			{
				base.SetSystemInt32("parte_presup_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_tipo_fk
		/// </summary>
		virtual public System.Int32? ParteTipoFk
		{
			get
			{
				// parte_tipo_fk is read separately from tipo_parte_id further down. Both are plain
				// int? values, and this class does not check that they are equal.
				return base.GetSystemInt32("parte_tipo_fk");
			}
			set
			{
				base.SetSystemInt32("parte_tipo_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.contrato_fk
		/// </summary>
		virtual public System.Int32? ContratoFk
		{
			get
			{
				// The column name lacks the parte_ prefix the neighbouring columns use. The
				// property name follows the column as it stands.
				return base.GetSystemInt32("contrato_fk");
			}
			set
			{
				base.SetSystemInt32("contrato_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_prioridad_fk
		/// </summary>
		virtual public System.Int32? PartePrioridadFk
		{
			get
			{
				// The part's priority key is read separately from the joined prioridad_id and
				// tipo_parte_prioridad_fk columns. Each property reads only its own column.
				return base.GetSystemInt32("parte_prioridad_fk");
			}
			set
			{
				base.SetSystemInt32("parte_prioridad_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_nota_interna
		/// </summary>
		virtual public System.String ParteNotaInterna
		{
			get
			{
				return base.GetSystemString("parte_nota_interna");
			}
			set
			{
				base.SetSystemString("parte_nota_interna", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_necesita_presupuesto
		/// </summary>
		virtual public System.Boolean? ParteNecesitaPresupuesto
		{
			get
			{
				// A missing value is null, not false. Treating null as "no budget needed" is a
				// choice callers make, for example with GetValueOrDefault().
				return base.GetSystemBoolean("parte_necesita_presupuesto");
			}
			set
			{
				base.SetSystemBoolean("parte_necesita_presupuesto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_departamentofk
		/// </summary>
		virtual public System.Int32? ParteDepartamentofk
		{
			get
			{
				// The column name runs the words together as in parte_departamentofk, so the
				// property name does the same. Keep the string as it stands.
				return base.GetSystemInt32("parte_departamentofk");
			}
			set
			{
				base.SetSystemInt32("parte_departamentofk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_clasificacionfk
		/// </summary>
		virtual public System.Int32? ParteClasificacionfk
		{
			get
			{
				return base.GetSystemInt32("parte_clasificacionfk");
			}
			set
			{
				base.SetSystemInt32("parte_clasificacionfk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_direccion
		/// </summary>
		virtual public System.String ParteDireccion
		{
			get
			{
				return base.GetSystemString("parte_direccion");
			}
			set
			{
				base.SetSystemString("parte_direccion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_codprov
		/// </summary>
		virtual public System.String ParteCodprov
		{
			get
			{
				// parte_codprov is read as a string while parte_pais is read as an int?. Mixing
				// them needs explicit conversion.
				return base.GetSystemString("parte_codprov");
			}
			set
			{
				base.SetSystemString("parte_codprov", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_pais
		/// </summary>
		virtual public System.Int32? PartePais
		{
			get
			{
				// parte_pais is an int?, but pais_idioma further down is a string. Do not assume
				// values in one form can be compared with the other.
				return base.GetSystemInt32("parte_pais");
			}
			set
			{
				base.SetSystemInt32("parte_pais", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_otralocalidad
		/// </summary>
		virtual public System.String ParteOtralocalidad
		{
			get
			{
				// This column is distinct from otra_localidad further down. Each property
				// addresses its own column string.
				return base.GetSystemString("parte_otralocalidad");
			}
			set
			{
				base.SetSystemString("parte_otralocalidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_codlocalidad
		/// </summary>
		virtual public System.String ParteCodlocalidad
		{
			get
			{
				return base.GetSystemString("parte_codlocalidad");
			}
			set
			{
				base.SetSystemString("parte_codlocalidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_codpostal
		/// </summary>
		virtual public System.String ParteCodpostal
		{
			get
			{
				// The postal code is a string, so leading zeros survive. Reading it into an int
				// would turn "08001" into 8001.
				return base.GetSystemString("parte_codpostal");
			}
			set
			{
				base.SetSystemString("parte_codpostal", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_direccion_aviso
		/// </summary>
		virtual public System.String ParteDireccionAviso
		{
			get
			{
				return base.GetSystemString("parte_direccion_aviso");
			}
			set
			{
				base.SetSystemString("parte_direccion_aviso", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_cargo1
		/// </summary>
		virtual public System.String ParteCargo1
		{
			get
			{
				// The numbered pairs cargo1/cargo2, contacto1/contacto2 and llamado1/llamado2 are
				// each read from their own column. Setting one never changes its partner.
				return base.GetSystemString("parte_cargo1");
			}
			set
			{
				base.SetSystemString("parte_cargo1", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_cargo2
		/// </summary>
		virtual public System.String ParteCargo2
		{
			get
			{
				return base.GetSystemString("parte_cargo2");
			}
			set
			{
				base.SetSystemString("parte_cargo2", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_contacto1
		/// </summary>
		virtual public System.String ParteContacto1
		{
			get
			{
				return base.GetSystemString("parte_contacto1");
			}
			set
			{
				base.SetSystemString("parte_contacto1", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_contacto2
		/// </summary>
		virtual public System.String ParteContacto2
		{
			get
			{
				return base.GetSystemString("parte_contacto2");
			}
			set
			{
				base.SetSystemString("parte_contacto2", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_numero_incidencia
		/// </summary>
		virtual public System.String ParteNumeroIncidencia
		{
			get
			{
				// The incident number is a string, so values such as "A-12" are kept whole. No
				// numeric parsing takes place here.
				return base.GetSystemString("parte_numero_incidencia");
			}
			set
			{
				base.SetSystemString("parte_numero_incidencia", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_via_aviso
		/// </summary>
		virtual public System.String ParteViaAviso
		{
			get
			{
				return base.GetSystemString("parte_via_aviso");
			}
			set
			{
				base.SetSystemString("parte_via_aviso", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_delega_fk
		/// </summary>
		virtual public System.Int32? ParteDelegaFk
		{
			get
			{
				// parte_delega_fk is read separately from the delegacion column further down. The
				// two can hold different values in the same row.
				return base.GetSystemInt32("parte_delega_fk");
			}
			set
			{
				base.SetSystemInt32("parte_delega_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_area
		/// </summary>
		virtual public System.Int32? ParteArea
		{
			get
			{
				// parte_area and parte_sub_area are independent int? columns. Nothing in this
				// class keeps a sub-area consistent with its area.
				return base.GetSystemInt32("parte_area");
			}
			set
			{
				base.SetSystemInt32("parte_area", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_sub_area
		/// </summary>
		virtual public System.Int32? ParteSubArea
		{
			get
			{
				return base.GetSystemInt32("parte_sub_area");
			}
			set
			{
				base.SetSystemInt32("parte_sub_area", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_descrip_corta
		/// </summary>
		virtual public System.String ParteDescripCorta
		{
			get
			{
				return base.GetSystemString("parte_descrip_corta");
			}
			set
			{
				base.SetSystemString("parte_descrip_corta", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_es_soporte
		/// </summary>
		virtual public System.Boolean? ParteEsSoporte
		{
			get
			{
				// Same three-state rule as the other flags. ParteEsSoporte ?? false turns a
				// missing value into false.
				return base.GetSystemBoolean("parte_es_soporte");
			}
			set
			{
				base.SetSystemBoolean("parte_es_soporte", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_prefijo
		/// </summary>
		virtual public System.String PartePrefijo
		{
			get
			{
				return base.GetSystemString("parte_prefijo");
			}
			set
			{
				base.SetSystemString("parte_prefijo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_cliente_grupo
		/// </summary>
		virtual public System.Int32? ParteClienteGrupo
		{
			get
			{
				// parte_cliente_grupo is read as an int?, while cliente_grupo_fk further down is
				// read as a string. Comparing the two needs conversion.
				return base.GetSystemInt32("parte_cliente_grupo");
			}
			set
			{
				base.SetSystemInt32("parte_cliente_grupo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_llamado1
		/// </summary>
		virtual public System.String ParteLlamado1
		{
			get
			{
				return base.GetSystemString("parte_llamado1");
			}
			set
			{
				base.SetSystemString("parte_llamado1", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_llamado2
		/// </summary>
		virtual public System.String ParteLlamado2
		{
			get
			{
				return base.GetSystemString("parte_llamado2");
			}
			set
			{
				base.SetSystemString("parte_llamado2", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_contacto
		/// </summary>
		virtual public System.String ParteContacto
		{
			get
			{
				return base.GetSystemString("parte_contacto");
			}
			set
			{
				base.SetSystemString("parte_contacto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_tipo_via
		/// </summary>
		virtual public System.Int32? ParteTipoVia
		{
			get
			{
				// The street-type key is an int?. Text for it is not provided by this property.
				return base.GetSystemInt32("parte_tipo_via");
			}
			set
			{
				base.SetSystemInt32("parte_tipo_via", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_seccion
		/// </summary>
		virtual public System.String ParteSeccion
		{
			get
			{
				return base.GetSystemString("parte_seccion");
			}
			set
			{
				base.SetSystemString("parte_seccion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.kilometraje
		/// </summary>
		virtual public System.Decimal? Kilometraje
		{
			get
			{
				// Kilometraje is a decimal?. For example, 120.5m + 30m gives 150.5m, but either
				// term being null makes the sum null.
				return base.GetSystemDecimal("kilometraje");
			}
			set
			{
				base.SetSystemDecimal("kilometraje", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_canal_entrada
		/// </summary>
		virtual public System.Int32? ParteCanalEntrada
		{
			get
			{
				// The value is returned as a plain integer with no mapping to names in this class.
				return base.GetSystemInt32("parte_canal_entrada");
			}
			set
			{
				base.SetSystemInt32("parte_canal_entrada", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_facturada
		/// </summary>
		virtual public System.Int32? ParteFacturada
		{
			get
			{
				// parte_facturada is read as an int?, not as a bool?, so callers compare integer
				// values. Casting it to bool does not compile.
				return base.GetSystemInt32("parte_facturada");
			}
			set
			{
				base.SetSystemInt32("parte_facturada", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_calidad
		/// </summary>
		virtual public System.Int32? ParteCalidad
		{
			get
			{
				return base.GetSystemInt32("parte_calidad");
			}
			set
			{
				base.SetSystemInt32("parte_calidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_encuesta
		/// </summary>
		virtual public System.Int32? ParteEncuesta
		{
			get
			{
				return base.GetSystemInt32("parte_encuesta");
			}
			set
			{
				base.SetSystemInt32("parte_encuesta", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_id
		/// </summary>
		virtual public System.Int32? TipoParteId
		{
			get
			{
				// tipo_parte_id and the related tipo_parte_* columns are each fetched by their own
				// string. This class does no cross-checking between them.
				return base.GetSystemInt32("tipo_parte_id");
			}
			set
			{
				base.SetSystemInt32("tipo_parte_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_nombre
		/// </summary>
		virtual public System.String TipoParteNombre
		{
			get
			{
				return base.GetSystemString("tipo_parte_nombre");
			}
			set
			{
				base.SetSystemString("tipo_parte_nombre", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_codigo
		/// </summary>
		virtual public System.String TipoParteCodigo
		{
			get
			{
				return base.GetSystemString("tipo_parte_codigo");
			}
			set
			{
				base.SetSystemString("tipo_parte_codigo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_defecto
		/// </summary>
		virtual public System.Boolean? TipoParteDefecto
		{
			get
			{
				// tipo_parte_defecto and tipo_parte_defecto_servicios are two separate flags. Both
				// can be true, false or null independently.
				return base.GetSystemBoolean("tipo_parte_defecto");
			}
			set
			{
				base.SetSystemBoolean("tipo_parte_defecto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_defecto_servicios
		/// </summary>
		virtual public System.Boolean? TipoParteDefectoServicios
		{
			get
			{
				return base.GetSystemBoolean("tipo_parte_defecto_servicios");
			}
			set
			{
				base.SetSystemBoolean("tipo_parte_defecto_servicios", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipo_parte_prioridad_fk
		/// </summary>
		virtual public System.Int32? TipoPartePrioridadFk
		{
			get
			{
				return base.GetSystemInt32("tipo_parte_prioridad_fk");
			}
			set
			{
				base.SetSystemInt32("tipo_parte_prioridad_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_facturar_material
		/// </summary>
		virtual public System.Boolean? ObraFacturarMaterial
		{
			get
			{
				// The obra_facturar_* flags are read one column each. Setting one never changes
				// the others.
				return base.GetSystemBoolean("obra_facturar_material");
			}
			set
			{
				base.SetSystemBoolean("obra_facturar_material", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_facturar_maquinaria
		/// </summary>
		virtual public System.Boolean? ObraFacturarMaquinaria
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_maquinaria");
			}
			set
			{
				base.SetSystemBoolean("obra_facturar_maquinaria", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_facturar_manoObra
		/// </summary>
		virtual public System.Boolean? ObraFacturarManoObra
		{
			get
			{
				// The column string keeps the internal capital as in obra_facturar_manoObra. The
				// same applies to the manoObra and noFac columns below, whose strings must not be
				// lowercased.
				return base.GetSystemBoolean("obra_facturar_manoObra");
			}
			set
			{
				base.SetSystemBoolean("obra_facturar_manoObra", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_facturar_gasto
		/// </summary>
		virtual public System.Boolean? ObraFacturarGasto
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_gasto");
			}
			set
			{
				base.SetSystemBoolean("obra_facturar_gasto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_material_fac
		/// </summary>
		virtual public System.String ObraTipoPrecioMaterialFac
		{
			get
			{
				// The tipo_precio columns come in fac/noFac pairs of strings. The getter returns
				// whichever text is stored, with no check against a list of allowed values.
				return base.GetSystemString("obra_tipo_precio_material_fac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_material_fac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_material_noFac
		/// </summary>
		virtual public System.String ObraTipoPrecioMaterialNoFac
		{
			get
			{
				// The noFac variant is a separate column from the fac variant above. Editing one
				// leaves the other as it was.
				return base.GetSystemString("obra_tipo_precio_material_noFac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_material_noFac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_manoObra_fac
		/// </summary>
		virtual public System.String ObraTipoPrecioManoObraFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_manoObra_fac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_manoObra_fac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_manoObra_noFac
		/// </summary>
		virtual public System.String ObraTipoPrecioManoObraNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_manoObra_noFac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_manoObra_noFac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_maquinaria_fac
		/// </summary>
		virtual public System.String ObraTipoPrecioMaquinariaFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_maquinaria_fac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_maquinaria_fac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_maquinaria_noFac
		/// </summary>
		virtual public System.String ObraTipoPrecioMaquinariaNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_maquinaria_noFac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_maquinaria_noFac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_tercero_fac
		/// </summary>
		virtual public System.String ObraTipoPrecioTerceroFac
		{
			get
			{
				// The tercero price-type pair follows the same pattern as the material, labour and
				// machinery pairs. Each is read with its own string.
				return base.GetSystemString("obra_tipo_precio_tercero_fac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_tercero_fac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_precio_tercero_noFac
		/// </summary>
		virtual public System.String ObraTipoPrecioTerceroNoFac
		{
			get
			{
				return base.GetSystemString("obra_tipo_precio_tercero_noFac");
			}
			set
			{
				base.SetSystemString("obra_tipo_precio_tercero_noFac", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_serie_defecto
		/// </summary>
		virtual public System.String ParteSerieDefecto
		{
			get
			{
				return base.GetSystemString("parte_serie_defecto");
			}
			set
			{
				base.SetSystemString("parte_serie_defecto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_serie_nombre
		/// </summary>
		virtual public System.String ParteSerieNombre
		{
			get
			{
				return base.GetSystemString("parte_serie_nombre");
			}
			set
			{
				base.SetSystemString("parte_serie_nombre", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_tipo_desglose
		/// </summary>
		virtual public System.Boolean? ObraTipoDesglose
		{
			get
			{
				// obra_tipo_desglose is held as a bool? even though its neighbours are strings. It
				// therefore has three states, not a text value.
				return base.GetSystemBoolean("obra_tipo_desglose");
			}
			set
			{
				base.SetSystemBoolean("obra_tipo_desglose", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_control_depar
		/// </summary>
		virtual public System.Boolean? ObraControlDepar
		{
			get
			{
				return base.GetSystemBoolean("obra_control_depar");
			}
			set
			{
				base.SetSystemBoolean("obra_control_depar", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.parte_control_calidad
		/// </summary>
		virtual public System.Boolean? ParteControlCalidad
		{
			get
			{
				return base.GetSystemBoolean("parte_control_calidad");
			}
			set
			{
				base.SetSystemBoolean("parte_control_calidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.obra_facturar_tercero
		/// </summary>
		virtual public System.Boolean? ObraFacturarTercero
		{
			get
			{
				return base.GetSystemBoolean("obra_facturar_tercero");
			}
			set
			{
				base.SetSystemBoolean("obra_facturar_tercero", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.plantilla_abierto
		/// </summary>
		virtual public System.Int32? PlantillaAbierto
		{
			get
			{
				// plantilla_abierto and plantilla_cerrado are int? columns read separately. Null
				// means no value is stored, not template number 0.
				return base.GetSystemInt32("plantilla_abierto");
			}
			set
			{
				base.SetSystemInt32("plantilla_abierto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.plantilla_cerrado
		/// </summary>
		virtual public System.Int32? PlantillaCerrado
		{
			get
			{
				return base.GetSystemInt32("plantilla_cerrado");
			}
			set
			{
				base.SetSystemInt32("plantilla_cerrado", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.defecto_presupuesto
		/// </summary>
		virtual public System.Boolean? DefectoPresupuesto
		{
			get
			{
				return base.GetSystemBoolean("defecto_presupuesto");
			}
			set
			{
				base.SetSystemBoolean("defecto_presupuesto", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Firma1
		/// </summary>
		virtual public System.Byte[] Firma1
		{
			get
			{
				// Firma1 is a byte[], a reference type with no Nullable wrapper. Check for null
				// before reading Length, because a row without data gives null rather than an
				// empty array.
				return base.GetSystemByteArray("Firma1");
			}
			set
			{
				// The array reference is passed to the base writer as given. Code that mutates the
				// same array after assigning it should not rely on this class to isolate the
				// change.
				base.SetSystemByteArray("Firma1", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Firma2
		/// </summary>
		virtual public System.Byte[] Firma2
		{
			get
			{
				return base.GetSystemByteArray("Firma2");
			}
			set
			{
				base.SetSystemByteArray("Firma2", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Nomsec
		/// </summary>
		virtual public System.String Nomsec
		{
			get
			{
				// From here several column strings start with a capital letter, as in Nomsec and
				// Grupo. The strings keep that form exactly.
				return base.GetSystemString("Nomsec");
			}
			set
			{
				base.SetSystemString("Nomsec", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Grupo
		/// </summary>
		virtual public System.String Grupo
		{
			get
			{
				return base.GetSystemString("Grupo");
			}
			set
			{
				base.SetSystemString("Grupo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Coddepart
		/// </summary>
		virtual public System.String Coddepart
		{
			get
			{
				return base.GetSystemString("Coddepart");
			}
			set
			{
				base.SetSystemString("Coddepart", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Departamento
		/// </summary>
		virtual public System.String Departamento
		{
			get
			{
				// Departamento and Coddepart are separate text columns. The code and the
				// description are not kept in step by this class.
				return base.GetSystemString("Departamento");
			}
			set
			{
				base.SetSystemString("Departamento", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Representantelegal
		/// </summary>
		virtual public System.String Representantelegal
		{
			get
			{
				return base.GetSystemString("Representantelegal");
			}
			set
			{
				base.SetSystemString("Representantelegal", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Representantelegalaviso
		/// </summary>
		virtual public System.String Representantelegalaviso
		{
			get
			{
				return base.GetSystemString("Representantelegalaviso");
			}
			set
			{
				base.SetSystemString("Representantelegalaviso", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Codclienteaviso
		/// </summary>
		virtual public System.String Codclienteaviso
		{
			get
			{
				// Codclienteaviso is a string, unlike the int? parte_cliente_codigo. A numeric
				// comparison between them needs a conversion first.
				return base.GetSystemString("Codclienteaviso");
			}
			set
			{
				base.SetSystemString("Codclienteaviso", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Nombreclienteaviso
		/// </summary>
		virtual public System.String Nombreclienteaviso
		{
			get
			{
				return base.GetSystemString("Nombreclienteaviso");
			}
			set
			{
				base.SetSystemString("Nombreclienteaviso", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Clascod
		/// </summary>
		virtual public System.String Clascod
		{
			get
			{
				return base.GetSystemString("Clascod");
			}
			set
			{
				base.SetSystemString("Clascod", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Clasdescrip
		/// </summary>
		virtual public System.String Clasdescrip
		{
			get
			{
				return base.GetSystemString("Clasdescrip");
			}
			set
			{
				base.SetSystemString("Clasdescrip", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Id is distinct from ParteId. Each reads its own column, id and parte_id, so they
				// can differ in the same row.
				return base.GetSystemInt32("id");
			}
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.delegacion
		/// </summary>
		virtual public System.Int32? Delegacion
		{
			get
			{
				// delegacion is an int? of its own, apart from parte_delega_fk. Read the one the
				// caller actually needs.
				return base.GetSystemInt32("delegacion");
			}
			set
			{
				base.SetSystemInt32("delegacion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_fk
		/// </summary>
		virtual public System.Int32? ClienteFk
		{
			get
			{
				// cliente_fk, cliente_id and parte_cliente_codigo are three separate int? columns.
				// This class does not require them to agree.
				return base.GetSystemInt32("cliente_fk");
			}
			set
			{
				base.SetSystemInt32("cliente_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cod_centro
		/// </summary>
		virtual public System.String CodCentro
		{
			get
			{
				return base.GetSystemString("cod_centro");
			}
			set
			{
				base.SetSystemString("cod_centro", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.rol_centro
		/// </summary>
		virtual public System.String RolCentro
		{
			get
			{
				return base.GetSystemString("rol_centro");
			}
			set
			{
				base.SetSystemString("rol_centro", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.nom_res
		/// </summary>
		virtual public System.String NomRes
		{
			get
			{
				// nom_res and the two apellido columns are read independently. Building a full
				// name means joining them in the caller, with each part possibly null.
				return base.GetSystemString("nom_res");
			}
			set
			{
				base.SetSystemString("nom_res", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.apellido1_res
		/// </summary>
		virtual public System.String Apellido1Res
		{
			get
			{
				return base.GetSystemString("apellido1_res");
			}
			set
			{
				base.SetSystemString("apellido1_res", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.apellido2_res
		/// </summary>
		virtual public System.String Apellido2Res
		{
			get
			{
				return base.GetSystemString("apellido2_res");
			}
			set
			{
				base.SetSystemString("apellido2_res", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.direccion
		/// </summary>
		virtual public System.String Direccion
		{
			get
			{
				return base.GetSystemString("direccion");
			}
			set
			{
				base.SetSystemString("direccion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.codigo_postal
		/// </summary>
		virtual public System.String CodigoPostal
		{
			get
			{
				// This is a separate postal-code column from parte_codpostal. It is also kept as a
				// string, so leading zeros survive.
				return base.GetSystemString("codigo_postal");
			}
			set
			{
				base.SetSystemString("codigo_postal", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.poblacion
		/// </summary>
		virtual public System.String Poblacion
		{
			get
			{
				return base.GetSystemString("poblacion");
			}
			set
			{
				base.SetSystemString("poblacion", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.provincia
		/// </summary>
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("provincia");
			}
			set
			{
				base.SetSystemString("provincia", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.pais
		/// </summary>
		virtual public System.Int32? Pais
		{
			get
			{
				// pais is an int? here, while pais_idioma and nacionalidad are strings. Each needs
				// handling for its own type.
				return base.GetSystemInt32("pais");
			}
			set
			{
				base.SetSystemInt32("pais", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.telefono
		/// </summary>
		virtual public System.String Telefono
		{
			get
			{
				return base.GetSystemString("telefono");
			}
			set
			{
				base.SetSystemString("telefono", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.fax
		/// </summary>
		virtual public System.String Fax
		{
			get
			{
				return base.GetSystemString("fax");
			}
			set
			{
				base.SetSystemString("fax", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.web
		/// </summary>
		virtual public System.String Web
		{
			get
			{
				return base.GetSystemString("web");
			}
			set
			{
				base.SetSystemString("web", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.email
		/// </summary>
		virtual public System.String Email
		{
			get
			{
				// The e-mail text is returned unchanged. This class does no format check.
				return base.GetSystemString("email");
			}
			set
			{
				base.SetSystemString("email", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.contactos
		/// </summary>
		virtual public System.String Contactos
		{
			get
			{
				return base.GetSystemString("contactos");
			}
			set
			{
				base.SetSystemString("contactos", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.CnoCnae
		/// </summary>
		virtual public System.String CnoCnae
		{
			get
			{
				return base.GetSystemString("CnoCnae");
			}
			set
			{
				base.SetSystemString("CnoCnae", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.CodInePob
		/// </summary>
		virtual public System.String CodInePob
		{
			get
			{
				return base.GetSystemString("CodInePob");
			}
			set
			{
				base.SetSystemString("CodInePob", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.contac_adicionales
		/// </summary>
		virtual public System.String ContacAdicionales
		{
			get
			{
				return base.GetSystemString("contac_adicionales");
			}
			set
			{
				base.SetSystemString("contac_adicionales", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.GLN_fisico
		/// </summary>
		virtual public System.String GLNFisico
		{
			get
			{
				// The column string has a capitalised prefix and an underscore, as in GLN_fisico.
				// The property name drops the underscore, but the string must keep it.
				return base.GetSystemString("GLN_fisico");
			}
			set
			{
				base.SetSystemString("GLN_fisico", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.punto_logico
		/// </summary>
		virtual public System.String PuntoLogico
		{
			get
			{
				return base.GetSystemString("punto_logico");
			}
			set
			{
				base.SetSystemString("punto_logico", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.facturaE
		/// </summary>
		virtual public System.Boolean? FacturaE
		{
			get
			{
				// facturaE is a bool? like the other flags. FacturaE == true excludes both false
				// and null.
				return base.GetSystemBoolean("facturaE");
			}
			set
			{
				base.SetSystemBoolean("facturaE", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.bandera
		/// </summary>
		virtual public System.String Bandera
		{
			get
			{
				return base.GetSystemString("bandera");
			}
			set
			{
				base.SetSystemString("bandera", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.nacionalidad
		/// </summary>
		virtual public System.String Nacionalidad
		{
			get
			{
				return base.GetSystemString("nacionalidad");
			}
			set
			{
				base.SetSystemString("nacionalidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.pais_idioma
		/// </summary>
		virtual public System.String PaisIdioma
		{
			get
			{
				return base.GetSystemString("pais_idioma");
			}
			set
			{
				base.SetSystemString("pais_idioma", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.numero_barco
		/// </summary>
		virtual public System.String NumeroBarco
		{
			get
			{
				return base.GetSystemString("numero_barco");
			}
			set
			{
				base.SetSystemString("numero_barco", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipoNave_cod
		/// </summary>
		virtual public System.Int32? TipoNaveCod
		{
			get
			{
				// tipoNave_cod is an int? while tipoNave_descrip is a string. The pair is not kept
				// consistent here.
				return base.GetSystemInt32("tipoNave_cod");
			}
			set
			{
				base.SetSystemInt32("tipoNave_cod", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.tipoNave_descrip
		/// </summary>
		virtual public System.String TipoNaveDescrip
		{
			get
			{
				return base.GetSystemString("tipoNave_descrip");
			}
			set
			{
				base.SetSystemString("tipoNave_descrip", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.exenta_iva
		/// </summary>
		virtual public System.Boolean? ExentaIva
		{
			get
			{
				// A missing value for exenta_iva is null. Callers decide whether null counts as
				// exempt, for example with ExentaIva ?? false.
				return base.GetSystemBoolean("exenta_iva");
			}
			set
			{
				base.SetSystemBoolean("exenta_iva", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cod_provincia
		/// </summary>
		virtual public System.String CodProvincia
		{
			get
			{
				return base.GetSystemString("cod_provincia");
			}
			set
			{
				base.SetSystemString("cod_provincia", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cod_localidad
		/// </summary>
		virtual public System.String CodLocalidad
		{
			get
			{
				// cod_localidad and otra_localidad are separate strings. Either, both or neither
				// can be null.
				return base.GetSystemString("cod_localidad");
			}
			set
			{
				base.SetSystemString("cod_localidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.otra_localidad
		/// </summary>
		virtual public System.String OtraLocalidad
		{
			get
			{
				return base.GetSystemString("otra_localidad");
			}
			set
			{
				base.SetSystemString("otra_localidad", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.matricula
		/// </summary>
		virtual public System.String Matricula
		{
			get
			{
				// matricula, num_bastidor, marca and modelo are each plain strings. No format is
				// enforced here.
				return base.GetSystemString("matricula");
			}
			set
			{
				base.SetSystemString("matricula", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.num_bastidor
		/// </summary>
		virtual public System.String NumBastidor
		{
			get
			{
				return base.GetSystemString("num_bastidor");
			}
			set
			{
				base.SetSystemString("num_bastidor", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.marca
		/// </summary>
		virtual public System.String Marca
		{
			get
			{
				return base.GetSystemString("marca");
			}
			set
			{
				base.SetSystemString("marca", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.modelo
		/// </summary>
		virtual public System.String Modelo
		{
			get
			{
				return base.GetSystemString("modelo");
			}
			set
			{
				base.SetSystemString("modelo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.prioridad_id
		/// </summary>
		virtual public System.Int32? PrioridadId
		{
			get
			{
				// prioridad_id is read separately from parte_prioridad_fk. Both are int?, and
				// their equality is not checked by this class.
				return base.GetSystemInt32("prioridad_id");
			}
			set
			{
				base.SetSystemInt32("prioridad_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.prioridad_codigo
		/// </summary>
		virtual public System.String PrioridadCodigo
		{
			get
			{
				return base.GetSystemString("prioridad_codigo");
			}
			set
			{
				base.SetSystemString("prioridad_codigo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.prioridad_nombre
		/// </summary>
		virtual public System.String PrioridadNombre
		{
			get
			{
				return base.GetSystemString("prioridad_nombre");
			}
			set
			{
				base.SetSystemString("prioridad_nombre", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.prioridad_color
		/// </summary>
		virtual public System.Int32? PrioridadColor
		{
			get
			{
				// prioridad_color is returned as a raw int? with no conversion. Turning it into a
				// display colour is left to callers.
				return base.GetSystemInt32("prioridad_color");
			}
			set
			{
				base.SetSystemInt32("prioridad_color", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.prioridad_valor
		/// </summary>
		virtual public System.Int32? PrioridadValor
		{
			get
			{
				// When sorting by PrioridadValor, the default comparer for int? places null before
				// every value. For example, 3, null and 1 sort ascending to null, 1, 3.
				return base.GetSystemInt32("prioridad_valor");
			}
			set
			{
				base.SetSystemInt32("prioridad_valor", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Estadoparte
		/// </summary>
		virtual public System.String Estadoparte
		{
			get
			{
				// Estadoparte is the state as text, separate from the numeric parte_estado_id.
				// Each is read from its own column.
				return base.GetSystemString("Estadoparte");
			}
			set
			{
				base.SetSystemString("Estadoparte", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.Presu
		/// </summary>
		virtual public System.String Presu
		{
			get
			{
				return base.GetSystemString("Presu");
			}
			set
			{
				base.SetSystemString("Presu", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_id
		/// </summary>
		virtual public System.Int32? ClienteId
		{
			get
			{
				return base.GetSystemInt32("cliente_id");
			}
			set
			{
				base.SetSystemInt32("cliente_id", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_codigo
		/// </summary>
		virtual public System.String ClienteCodigo
		{
			get
			{
				// cliente_codigo is a string here, while parte_cliente_codigo is an int?. Matching
				// them needs an explicit conversion.
				return base.GetSystemString("cliente_codigo");
			}
			set
			{
				base.SetSystemString("cliente_codigo", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_userAlta
		/// </summary>
		virtual public System.String ClienteUserAlta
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
		/// 	Maps to ErpVistaImpresionParte.cliente_fechaAlta
		/// </summary>
		virtual public System.DateTime? ClienteFechaAlta
		{
			get
			{
				// cliente_fechaAlta and cliente_fechaMod are independent DateTime? columns.
				// Nothing enforces that the modification date is on or after the creation date.
				return base.GetSystemDateTime("cliente_fechaAlta");
			}
			set
			{
				base.SetSystemDateTime("cliente_fechaAlta", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_userMod
		/// </summary>
		virtual public System.String ClienteUserMod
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
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_fechaMod
		/// </summary>
		virtual public System.DateTime? ClienteFechaMod
		{
			get
			{
				// Comparing with a null date yields false in either direction. ClienteFechaMod >
				// ClienteFechaAlta is false when either value is missing.
				return base.GetSystemDateTime("cliente_fechaMod");
			}
			set
			{
				base.SetSystemDateTime("cliente_fechaMod", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_grupo_fk
		/// </summary>
		virtual public System.String ClienteGrupoFk
		{
			get
			{
				// cliente_grupo_fk is read as a string, unlike parte_cliente_grupo, which is an
				// int?. The same-looking key has two types in this view.
				return base.GetSystemString("cliente_grupo_fk");
			}
			set
			{
				base.SetSystemString("cliente_grupo_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_nombre
		/// </summary>
		virtual public System.String ClienteNombre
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
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_razonSocial
		/// </summary>
		virtual public System.String ClienteRazonSocial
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
		/// 	Maps to ErpVistaImpresionParte.cliente_tipoIdentificacion_fk
		/// </summary>
		virtual public System.Int32? ClienteTipoIdentificacionFk
		{
			get
			{
				// Only the key of the identification type is returned, as an int?. The matching
				// fiscal identifier text comes from cliente_identificacionFiscal.
				return base.GetSystemInt32("cliente_tipoIdentificacion_fk");
			}
			set
			{
				base.SetSystemInt32("cliente_tipoIdentificacion_fk", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_identificacionFiscal
		/// </summary>
		virtual public System.String ClienteIdentificacionFiscal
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
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_tipoCalleEnv
		/// </summary>
		virtual public System.Int32? ClienteTipoCalleEnv
		{
			get
			{
				// cliente_tipoCalleEnv is an int? key, while the other delivery-address columns
				// below are strings.
				return base.GetSystemInt32("cliente_tipoCalleEnv");
			}
			set
			{
				base.SetSystemInt32("cliente_tipoCalleEnv", value);
			}
		}
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_calleEnv
		/// </summary>
		virtual public System.String ClienteCalleEnv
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
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_localidadEnv
		/// </summary>
		virtual public System.String ClienteLocalidadEnv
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
		
		/// <summary>
		/// 	Maps to ErpVistaImpresionParte.cliente_provEnvio
		/// </summary>
		virtual public System.String ClienteProvEnvio
		{
			get
			{
				// Like every other property here, this one both reads and writes through the base
				// entity. Nothing in this class marks view columns as read-only.
				return base.GetSystemString("cliente_provEnvio");
			}
			set
			{
				// The value goes to the base writer unchanged. Whether a change to a joined column
				// like this one can be saved is decided outside this class.
				base.SetSystemString("cliente_provEnvio", value);
			}
		}
	}
}
