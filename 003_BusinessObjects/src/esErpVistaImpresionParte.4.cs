/*
 * Maps one row of a parte print view onto typed nullable properties, each of which reads and
 * writes its column through the base entity's typed getters and setters, keyed by a column-name
 * string. The str property lazily builds an esStrings wrapper that exposes several of the entity's
 * values as text. On read it turns null into an empty string, and on write it turns an empty or
 * null string into null. InitQuery gives a query this entity's connection and points the query's
 * load callback at OnQueryLoaded. OnQueryLoaded fills the entity from the loaded DataTable and
 * then rejects any result with more than one row, so a query should pass through InitQuery before
 * it loads if its rows are to land here.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	abstract public partial class esErpVistaImpresionParte : esEntity
	{
		/// <summary>
		/// Holds the text wrapper returned by str. It is marked NonSerialized, so after the entity
		/// is deserialized this field starts out null and the str getter builds a fresh wrapper on
		/// first use instead of carrying the old one across.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;		
		#region Properties
			
		/// <summary>
		/// Every property in this region follows one pattern: the getter asks the base entity for
		/// the named column as a typed nullable value, and the setter passes the new value,
		/// including null, back under the same name. The string literal, not the property name, is
		/// what binds a property to its column, so renaming the property leaves the column lookup
		/// untouched.
		/// </summary>
		virtual public System.Nullable<System.DateTime> ObraFechaPrevistaInicio
		{
			get
			{
				return base.GetSystemDateTime("obra_fecha_prevista_inicio");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fecha_prevista_inicio", value);
			}
		}
		
		/// <summary>
		/// Date columns come back as nullable DateTime, so callers must handle null before using
		/// the value, for example before comparing it with ObraFechaPrevistaInicio.
		/// </summary>
		virtual public System.Nullable<System.DateTime> ObraFechaAdjudicacion
		{
			get
			{
				return base.GetSystemDateTime("obra_fecha_adjudicacion");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fecha_adjudicacion", value);
			}
		}
		
		/// <summary>
		/// Decimal columns such as this one are exposed as nullable decimal, so a missing value
		/// reaches callers as null rather than zero. Arithmetic across several of these totals, for
		/// example adding planned and actual figures, has to decide how to treat null first,
		/// because a lifted decimal sum with a null operand yields null.
		/// </summary>
		virtual public System.Nullable<decimal> ObraDuracionPrevista
		{
			get
			{
				return base.GetSystemDecimal("obra_duracion_prevista");
			}
			
			set
			{
				base.SetSystemDecimal("obra_duracion_prevista", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraDuracionReal
		{
			get
			{
				return base.GetSystemDecimal("obra_duracion_real");
			}
			
			set
			{
				base.SetSystemDecimal("obra_duracion_real", value);
			}
		}
		
		/// <summary>
		/// The planned (previsto) and actual (realizado) totals come in pairs with matching
		/// column-name stems, and each pair is read independently. Nothing here keeps the two
		/// values of a pair consistent with each other.
		/// </summary>
		virtual public System.Nullable<decimal> ObraTotalMaterialesPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obra_total_materiales_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_materiales_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalMaterialesRealizado
		{
			get
			{
				return base.GetSystemDecimal("obra_total_materiales_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_materiales_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalManoObraPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obra_total_mano_obra_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_mano_obra_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalManoObraRealizado
		{
			get
			{
				return base.GetSystemDecimal("obra_total_mano_obra_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_mano_obra_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalGastoPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obra_total_gasto_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_gasto_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalGastoRealizado
		{
			get
			{
				return base.GetSystemDecimal("obra_total_gasto_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_gasto_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalMaquinariaPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obra_total_maquinaria_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_maquinaria_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalMaquinariaRealizado
		{
			get
			{
				return base.GetSystemDecimal("obra_total_maquinaria_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_maquinaria_realizado", value);
			}
		}
		
		/// <summary>
		/// Integer key-like columns are read through GetSystemInt32 and come back as nullable int,
		/// so an absent link shows up as null and not as zero.
		/// </summary>
		virtual public System.Nullable<int> ResTecnicoFk
		{
			get
			{
				return base.GetSystemInt32("res_tecnico_fk");
			}
			
			set
			{
				base.SetSystemInt32("res_tecnico_fk", value);
			}
		}
		
		virtual public System.Nullable<int> ResComercialFk
		{
			get
			{
				return base.GetSystemInt32("res_comercial_fk");
			}
			
			set
			{
				base.SetSystemInt32("res_comercial_fk", value);
			}
		}
		
		virtual public System.Nullable<int> ObraNumero
		{
			get
			{
				return base.GetSystemInt32("obra_numero");
			}
			
			set
			{
				base.SetSystemInt32("obra_numero", value);
			}
		}
		
		/// <summary>
		/// The column key is exactly the property name, Expr11. The Expr12 to Expr15 properties
		/// below follow the same rule, each with its own type.
		/// </summary>
		virtual public System.Nullable<bool> Expr11
		{
			get
			{
				return base.GetSystemBoolean("Expr11");
			}
			
			set
			{
				base.SetSystemBoolean("Expr11", value);
			}
		}
		
		/// <summary>
		/// String columns need no nullable wrapper. The getter's result can still be null, and the
		/// setter stores whatever reference it receives, including null or an empty string, without
		/// converting it.
		/// </summary>
		virtual public System.String Expr12
		{
			get
			{
				return base.GetSystemString("Expr12");
			}
			
			set
			{
				base.SetSystemString("Expr12", value);
			}
		}
		
		virtual public System.String Expr13
		{
			get
			{
				return base.GetSystemString("Expr13");
			}
			
			set
			{
				base.SetSystemString("Expr13", value);
			}
		}
		
		/// <summary>
		/// These two totals are declared apart from the other planned and actual pairs above, but
		/// they use the same decimal getter and setter pattern with their own column keys.
		/// </summary>
		virtual public System.Nullable<decimal> ObraTotalTerceroPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obra_total_tercero_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_tercero_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTotalTerceroRealizado
		{
			get
			{
				return base.GetSystemDecimal("obra_total_tercero_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obra_total_tercero_realizado", value);
			}
		}
		
		virtual public System.Nullable<int> ObraTipoContratoFk
		{
			get
			{
				return base.GetSystemInt32("obra_tipo_contrato_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_tipo_contrato_fk", value);
			}
		}
		
		/// <summary>
		/// Boolean columns are exposed as nullable bool, so callers have three states to handle:
		/// true, false and null.
		/// </summary>
		virtual public System.Nullable<bool> ObraCreaServicio
		{
			get
			{
				return base.GetSystemBoolean("obra_crea_servicio");
			}
			
			set
			{
				base.SetSystemBoolean("obra_crea_servicio", value);
			}
		}
		
		virtual public System.Nullable<bool> ObraServicioEspecial
		{
			get
			{
				return base.GetSystemBoolean("obra_servicio_especial");
			}
			
			set
			{
				base.SetSystemBoolean("obra_servicio_especial", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraPrecioContrato
		{
			get
			{
				return base.GetSystemDecimal("obra_precio_contrato");
			}
			
			set
			{
				base.SetSystemDecimal("obra_precio_contrato", value);
			}
		}
		
		virtual public System.Nullable<int> ObraEstadoFk
		{
			get
			{
				return base.GetSystemInt32("obra_estado_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_estado_fk", value);
			}
		}
		
		virtual public System.Nullable<int> ObraIddepartamento
		{
			get
			{
				return base.GetSystemInt32("obra_iddepartamento");
			}
			
			set
			{
				base.SetSystemInt32("obra_iddepartamento", value);
			}
		}
		
		virtual public System.Nullable<bool> Expr14
		{
			get
			{
				return base.GetSystemBoolean("Expr14");
			}
			
			set
			{
				base.SetSystemBoolean("Expr14", value);
			}
		}
		
		virtual public System.Nullable<bool> Expr15
		{
			get
			{
				return base.GetSystemBoolean("Expr15");
			}
			
			set
			{
				base.SetSystemBoolean("Expr15", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> ObraFechaCertificacion
		{
			get
			{
				return base.GetSystemDateTime("obra_fecha_certificacion");
			}
			
			set
			{
				base.SetSystemDateTime("obra_fecha_certificacion", value);
			}
		}
		
		/// <summary>
		/// The guarantee percentage is stored as a plain decimal. This class does not scale it or
		/// check its range, so whatever the column holds is returned unchanged.
		/// </summary>
		virtual public System.Nullable<decimal> ObraPorcGarantia
		{
			get
			{
				return base.GetSystemDecimal("obra_porc_garantia");
			}
			
			set
			{
				base.SetSystemDecimal("obra_porc_garantia", value);
			}
		}
		
		virtual public System.Nullable<int> ObraFormaPagoGarantia
		{
			get
			{
				return base.GetSystemInt32("obra_forma_pago_garantia");
			}
			
			set
			{
				base.SetSystemInt32("obra_forma_pago_garantia", value);
			}
		}
		
		virtual public System.Nullable<bool> ObraClasificaCargos
		{
			get
			{
				return base.GetSystemBoolean("obra_clasifica_cargos");
			}
			
			set
			{
				base.SetSystemBoolean("obra_clasifica_cargos", value);
			}
		}
		
		virtual public System.Nullable<int> ObraClasificacionFk
		{
			get
			{
				return base.GetSystemInt32("obra_clasificacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_clasificacion_fk", value);
			}
		}
		
		/// <summary>
		/// The two prefix columns are independent strings. Setting one does not touch the other,
		/// and an empty string is stored as given.
		/// </summary>
		virtual public System.String ObraPrefijoEnv
		{
			get
			{
				return base.GetSystemString("obra_prefijo_env");
			}
			
			set
			{
				base.SetSystemString("obra_prefijo_env", value);
			}
		}
		
		virtual public System.String ObraPrefijoFac
		{
			get
			{
				return base.GetSystemString("obra_prefijo_fac");
			}
			
			set
			{
				base.SetSystemString("obra_prefijo_fac", value);
			}
		}
		
		virtual public System.Nullable<bool> ObraSinIva
		{
			get
			{
				return base.GetSystemBoolean("obra_sin_iva");
			}
			
			set
			{
				base.SetSystemBoolean("obra_sin_iva", value);
			}
		}
		
		virtual public System.Nullable<bool> ObraPlanningAutomatico
		{
			get
			{
				return base.GetSystemBoolean("obra_planning_automatico");
			}
			
			set
			{
				base.SetSystemBoolean("obra_planning_automatico", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraTrabajadoresMontaje
		{
			get
			{
				return base.GetSystemDecimal("obra_trabajadores_montaje");
			}
			
			set
			{
				base.SetSystemDecimal("obra_trabajadores_montaje", value);
			}
		}
		
		virtual public System.Nullable<int> ObraTipoObra
		{
			get
			{
				return base.GetSystemInt32("obra_tipo_obra");
			}
			
			set
			{
				base.SetSystemInt32("obra_tipo_obra", value);
			}
		}
		
		virtual public System.Nullable<int> ObraNegocioFk
		{
			get
			{
				return base.GetSystemInt32("obra_negocio_fk");
			}
			
			set
			{
				base.SetSystemInt32("obra_negocio_fk", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraPrecioHora
		{
			get
			{
				return base.GetSystemDecimal("obra_precio_hora");
			}
			
			set
			{
				base.SetSystemDecimal("obra_precio_hora", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraPrecioDesplazamiento
		{
			get
			{
				return base.GetSystemDecimal("obra_precio_desplazamiento");
			}
			
			set
			{
				base.SetSystemDecimal("obra_precio_desplazamiento", value);
			}
		}
		
		/// <summary>
		/// From here the column keys switch to the camel-case prefix obraFase_, so the key string
		/// has to match that exact spelling and case for the base entity to find the column.
		/// </summary>
		virtual public System.Nullable<int> ObraFaseId
		{
			get
			{
				return base.GetSystemInt32("obraFase_id");
			}
			
			set
			{
				base.SetSystemInt32("obraFase_id", value);
			}
		}
		
		virtual public System.Nullable<int> ObraFaseObraFk
		{
			get
			{
				return base.GetSystemInt32("obraFase_obra_fk");
			}
			
			set
			{
				base.SetSystemInt32("obraFase_obra_fk", value);
			}
		}
		
		virtual public System.String ObraFaseDescripcion
		{
			get
			{
				return base.GetSystemString("obraFase_descripcion");
			}
			
			set
			{
				base.SetSystemString("obraFase_descripcion", value);
			}
		}
		
		virtual public System.String ObraFaseRuta
		{
			get
			{
				return base.GetSystemString("obraFase_ruta");
			}
			
			set
			{
				base.SetSystemString("obraFase_ruta", value);
			}
		}
		
		virtual public System.Nullable<bool> ObraFaseRealizada
		{
			get
			{
				return base.GetSystemBoolean("obraFase_realizada");
			}
			
			set
			{
				base.SetSystemBoolean("obraFase_realizada", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> ObraFaseFecha
		{
			get
			{
				return base.GetSystemDateTime("obraFase_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("obraFase_fecha", value);
			}
		}
		
		virtual public System.Nullable<int> ObraFaseCodigo
		{
			get
			{
				return base.GetSystemInt32("obraFase_codigo");
			}
			
			set
			{
				base.SetSystemInt32("obraFase_codigo", value);
			}
		}
		
		/// <summary>
		/// This key is spelled obraFas_requiereadj, which differs from the obraFase_ prefix used by
		/// its neighbours. It must stay exactly as written, because the base entity looks the
		/// column up by this literal.
		/// </summary>
		virtual public System.Nullable<bool> ObraFasRequiereadj
		{
			get
			{
				return base.GetSystemBoolean("obraFas_requiereadj");
			}
			
			set
			{
				base.SetSystemBoolean("obraFas_requiereadj", value);
			}
		}
		
		virtual public System.String ObraFaseComentario
		{
			get
			{
				return base.GetSystemString("obraFase_comentario");
			}
			
			set
			{
				base.SetSystemString("obraFase_comentario", value);
			}
		}
		
		virtual public System.Nullable<int> ObraFaseDependienteFk
		{
			get
			{
				return base.GetSystemInt32("obraFase_dependiente_fk");
			}
			
			set
			{
				base.SetSystemInt32("obraFase_dependiente_fk", value);
			}
		}
		
		/// <summary>
		/// The per-phase planned and actual totals mirror the obra-level totals above but read
		/// their own obraFase_ columns. Values are not summed or copied between the two levels
		/// here.
		/// </summary>
		virtual public System.Nullable<decimal> ObraFaseTotalMaterialesPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_materiales_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_materiales_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalMaterialesRealizado
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_materiales_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_materiales_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalManoObraPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_mano_obra_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_mano_obra_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalManoObraRealizado
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_mano_obra_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_mano_obra_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalGastoPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_gasto_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_gasto_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalGastoRealizado
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_gasto_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_gasto_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalMaquinariaPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_maquinaria_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_maquinaria_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalMaquinariaRealizado
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_maquinaria_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_maquinaria_realizado", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalTerceroPrevisto
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_tercero_previsto");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_tercero_previsto", value);
			}
		}
		
		virtual public System.Nullable<decimal> ObraFaseTotalTerceroRealizado
		{
			get
			{
				return base.GetSystemDecimal("obraFase_total_tercero_realizado");
			}
			
			set
			{
				base.SetSystemDecimal("obraFase_total_tercero_realizado", value);
			}
		}
		
		virtual public System.Nullable<int> ObraFaseDepartamento
		{
			get
			{
				return base.GetSystemInt32("obraFase_departamento");
			}
			
			set
			{
				base.SetSystemInt32("obraFase_departamento", value);
			}
		}
		
		/// <summary>
		/// The key here starts with lowercase obrafase_, unlike the camel-case obraFase_ keys
		/// around it, and it is looked up exactly as written.
		/// </summary>
		virtual public System.Nullable<bool> ObrafasePrecioNoAplica
		{
			get
			{
				return base.GetSystemBoolean("obrafase_precio_no_aplica");
			}
			
			set
			{
				base.SetSystemBoolean("obrafase_precio_no_aplica", value);
			}
		}
		
		/// <summary>
		/// Like the other string columns, a null value is returned unchanged as null.
		/// </summary>
		virtual public System.String ObraFaseSeguimiento
		{
			get
			{
				return base.GetSystemString("obraFase_seguimiento");
			}
			
			set
			{
				base.SetSystemString("obraFase_seguimiento", value);
			}
		}
		
		/// <summary>
		/// The key Id_ParteAviso keeps its underscore and capital letters, while the property name
		/// drops the underscore.
		/// </summary>
		virtual public System.Nullable<int> IdParteAviso
		{
			get
			{
				return base.GetSystemInt32("Id_ParteAviso");
			}
			
			set
			{
				base.SetSystemInt32("Id_ParteAviso", value);
			}
		}
		
		/// <summary>
		/// ResourceIDs is exposed as a single string. This class does not split or parse it, so any
		/// structure inside the value is left for callers to interpret.
		/// </summary>
		virtual public System.String ResourceIDs
		{
			get
			{
				return base.GetSystemString("ResourceIDs");
			}
			
			set
			{
				base.SetSystemString("ResourceIDs", value);
			}
		}
		
		/// <summary>
		/// The creating-user code and name sit in two separate columns, and setting one never
		/// updates the other, so the two can disagree if only one is written.
		/// </summary>
		virtual public System.Nullable<int> Codusuariocrea
		{
			get
			{
				return base.GetSystemInt32("Codusuariocrea");
			}
			
			set
			{
				base.SetSystemInt32("Codusuariocrea", value);
			}
		}
		
		virtual public System.String Nombreusuariocrea
		{
			get
			{
				return base.GetSystemString("Nombreusuariocrea");
			}
			
			set
			{
				base.SetSystemString("Nombreusuariocrea", value);
			}
		}
		
		/// <summary>
		/// As with the creating user, the code and name of the performing user are separate columns
		/// with no link kept between them.
		/// </summary>
		virtual public System.Nullable<int> Codusuariorealiza
		{
			get
			{
				return base.GetSystemInt32("Codusuariorealiza");
			}
			
			set
			{
				base.SetSystemInt32("Codusuariorealiza", value);
			}
		}
		
		virtual public System.String Nombreusuariorealiza
		{
			get
			{
				return base.GetSystemString("Nombreusuariorealiza");
			}
			
			set
			{
				base.SetSystemString("Nombreusuariorealiza", value);
			}
		}
		
		/// <summary>
		/// Each of the four name columns in this group is read and written independently as a plain
		/// string.
		/// </summary>
		virtual public System.String ProvinciaClienteNombre
		{
			get
			{
				return base.GetSystemString("provincia_cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("provincia_cliente_nombre", value);
			}
		}
		
		virtual public System.String ProvinciaObraNombre
		{
			get
			{
				return base.GetSystemString("provincia_obra_nombre");
			}
			
			set
			{
				base.SetSystemString("provincia_obra_nombre", value);
			}
		}
		
		virtual public System.String LocalidadClienteNombre
		{
			get
			{
				return base.GetSystemString("localidad_cliente_nombre");
			}
			
			set
			{
				base.SetSystemString("localidad_cliente_nombre", value);
			}
		}
		
		virtual public System.String LocalidadObraNombre
		{
			get
			{
				return base.GetSystemString("localidad_obra_nombre");
			}
			
			set
			{
				base.SetSystemString("localidad_obra_nombre", value);
			}
		}
		
		/// <summary>
		/// The short-named Prov, Loc and Cp columns that follow are all plain strings looked up by
		/// keys identical to their property names.
		/// </summary>
		virtual public System.String Provcltfac
		{
			get
			{
				return base.GetSystemString("Provcltfac");
			}
			
			set
			{
				base.SetSystemString("Provcltfac", value);
			}
		}
		
		virtual public System.String Loccltfac
		{
			get
			{
				return base.GetSystemString("Loccltfac");
			}
			
			set
			{
				base.SetSystemString("Loccltfac", value);
			}
		}
		
		virtual public System.String Cpcltfac
		{
			get
			{
				return base.GetSystemString("Cpcltfac");
			}
			
			set
			{
				base.SetSystemString("Cpcltfac", value);
			}
		}
		
		virtual public System.String Provcltenv
		{
			get
			{
				return base.GetSystemString("Provcltenv");
			}
			
			set
			{
				base.SetSystemString("Provcltenv", value);
			}
		}
		
		virtual public System.String Loccltenv
		{
			get
			{
				return base.GetSystemString("Loccltenv");
			}
			
			set
			{
				base.SetSystemString("Loccltenv", value);
			}
		}
		
		virtual public System.String Cpcltenv
		{
			get
			{
				return base.GetSystemString("Cpcltenv");
			}
			
			set
			{
				base.SetSystemString("Cpcltenv", value);
			}
		}
		
		virtual public System.String Provobrenv
		{
			get
			{
				return base.GetSystemString("Provobrenv");
			}
			
			set
			{
				base.SetSystemString("Provobrenv", value);
			}
		}
		
		virtual public System.String Locobrenv
		{
			get
			{
				return base.GetSystemString("Locobrenv");
			}
			
			set
			{
				base.SetSystemString("Locobrenv", value);
			}
		}
		
		virtual public System.String Cpobrenv
		{
			get
			{
				return base.GetSystemString("Cpobrenv");
			}
			
			set
			{
				base.SetSystemString("Cpobrenv", value);
			}
		}
		
		virtual public System.String Provobrfac
		{
			get
			{
				return base.GetSystemString("Provobrfac");
			}
			
			set
			{
				base.SetSystemString("Provobrfac", value);
			}
		}
		
		virtual public System.String Locobrfac
		{
			get
			{
				return base.GetSystemString("Locobrfac");
			}
			
			set
			{
				base.SetSystemString("Locobrfac", value);
			}
		}
		
		virtual public System.String Cpobrfac
		{
			get
			{
				return base.GetSystemString("Cpobrfac");
			}
			
			set
			{
				base.SetSystemString("Cpobrfac", value);
			}
		}
		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Browsable(false) keeps this wrapper out of designer property grids, so it is not shown
		/// as an editable property of the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// The wrapper is created on first access and reused afterwards. Its existence
				// depends only on this null check, which also covers the case after
				// deserialization, where the NonSerialized field starts out null.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Prepares a query so that its results flow back into this entity. Callers should run it
		/// before the query loads, because the callback and the connection are only set here.
		/// </summary>
		protected void InitQuery(esErpVistaImpresionParteQuery query)
		{
			// Registers OnQueryLoaded as the callback that receives the loaded DataTable. Without
			// it, the query's rows would not be passed to this entity's PopulateEntity call.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			// Gives the query the same connection object this entity uses through its IEntity
			// interface, so both work against one connection setting.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode tells the debugger to treat this method as non-user code, so
		/// stepping passes over it by default.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity first, and its row count is checked only
			// afterwards. A result with too many rows is therefore already loaded when the
			// exception below is thrown.
			bool retVal = base.PopulateEntity(table);
			// The check allows zero or one row. For example, a table with 2 rows gives RowCount 2,
			// which fails the test and throws, while an empty table passes through and returns
			// PopulateEntity's result.
			if (base.RowCount > 1)
			{
				throw new Exception("esErpVistaImpresionParte can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion

		[Serializable]
		public sealed partial class esStrings
		{	
			/// <summary>
			/// Keeps a reference to the owning entity, so every text property below reads from and
			/// writes to that live entity rather than to a copy of its values.
			/// </summary>
			public esStrings(esErpVistaImpresionParte entity)
			{
				this.entity = entity;
			}

			
			public System.String ParteId
			{
				get
				{
					// Each getter in this class follows one rule: a null value becomes
					// string.Empty, and anything else goes through Convert.ToString, which formats
					// with the current culture. For example, an id of 42 gives "42" and a missing
					// id gives "".
					System.Nullable<System.Int32> data = entity.ParteId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Each setter mirrors its getter: a null or zero-length string clears the
					// value to null, and any other text is parsed. Convert.ToInt32 throws
					// FormatException for input such as "abc" and OverflowException for input such
					// as "3000000000", which is above Int32.MaxValue. Whitespace-only text is not
					// treated as empty, so "  " reaches the parser and fails.
					entity.ParteId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteFechaalta
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ParteFechaalta;
					// Dates are formatted with the current culture, so the same value can produce
					// different text on machines with different regional settings.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text written under one
					// culture, such as "03/04/2024", can therefore be read as a different day and
					// month under another, and unparseable text throws FormatException.
					entity.ParteFechaalta = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			public System.String ParteFechavisita
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ParteFechavisita;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteFechavisita = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			public System.String ParteFechaprevista
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ParteFechaprevista;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteFechaprevista = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			public System.String ParteProblema
			{
				get
				{
					System.String data = entity.ParteProblema;
					// For string columns, a null value still becomes "", so the getter never
					// returns null. Together with the setter below, reading "" and writing it back
					// stores null.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null instead of "". Setting "" and then reading
					// the property back gives "", but the underlying column now holds null.
					entity.ParteProblema = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteSolucion
			{
				get
				{
					System.String data = entity.ParteSolucion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteSolucion = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteTiempo
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ParteTiempo;
					// Decimals are formatted with the current culture. For example, a time of 1.5
					// becomes "1.5" or "1,5" depending on the decimal separator in use.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal also parses with the current culture. Text such as "1.5"
					// can therefore mean fifteen or fail under a culture that uses a comma as the
					// decimal separator.
					entity.ParteTiempo = value == null || value.Length == 0 ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			

			public System.String ParteDesplazamiento
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ParteDesplazamiento;
					// A true value is written out as "True" and a false value as "False", while
					// null becomes "".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case, with
					// surrounding whitespace allowed. Numeric text such as "1" or "0" throws
					// FormatException instead of being mapped to a boolean.
					entity.ParteDesplazamiento = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}
			

			public System.String ParteMantenimiento
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ParteMantenimiento;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteMantenimiento = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}
			

			public System.String ParteClienteCodigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteClienteCodigo;
					// The getter and setter for the customer code keep the same null-to-empty and
					// empty-to-null mapping as ParteId, so a cleared field reads back as "".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteClienteCodigo = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteEstadoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteEstadoId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteEstadoId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteAlbaran
			{
				get
				{
					System.String data = entity.ParteAlbaran;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteAlbaran = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteUsuarioCreaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteUsuarioCreaId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteUsuarioCreaId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteUsuarioRealizaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteUsuarioRealizaId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteUsuarioRealizaId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteApartado
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteApartado;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteApartado = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String PartePersonaAvisa
			{
				get
				{
					System.String data = entity.PartePersonaAvisa;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PartePersonaAvisa = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteAtendido
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ParteAtendido;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteAtendido = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}
			

			public System.String ParteLugar
			{
				get
				{
					System.String data = entity.ParteLugar;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteLugar = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteGarantia
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ParteGarantia;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteGarantia = value == null || value.Length == 0 ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}
			

			public System.String ParteFechaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ParteFechaFin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// The end-date text is parsed the same way as the other date setters, so it
					// depends on the current culture in the same way.
					entity.ParteFechaFin = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			public System.String ParteFechaPrevistaFin
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ParteFechaPrevistaFin;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteFechaPrevistaFin = value == null || value.Length == 0 ? (System.Nullable<System.DateTime>)null : Convert.ToDateTime(value);
				}
			}
			

			public System.String ParteObraId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteObraId;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteObraId = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteConcepto
			{
				get
				{
					System.String data = entity.ParteConcepto;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteConcepto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String ParteNumserie
			{
				get
				{
					System.String data = entity.ParteNumserie;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteNumserie = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			public System.String PartePresupFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PartePresupFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Key columns parse with Convert.ToInt32 like ParteId, so text that is not a
					// number, or is out of range, raises an exception in the setter instead of
					// being ignored.
					entity.PartePresupFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ParteTipoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ParteTipoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ParteTipoFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String ContratoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ContratoFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.ContratoFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			public System.String PartePrioridadFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PartePrioridadFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.PartePrioridadFk = value == null || value.Length == 0 ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The back-reference is assigned once in the constructor and never replaced, so every
			/// esStrings instance stays bound to the entity that created it.
			/// </summary>
			private esErpVistaImpresionParte entity;
		}
	}
}
