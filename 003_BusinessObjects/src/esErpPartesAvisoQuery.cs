/*
 * Exposes the columns of one table as query items that an EntitySpaces dynamic query can filter,
 * sort or select by. Every property getter builds a new esQueryItem tied to this query instance,
 * giving it a fixed column name and the esSystemType used for that column's values. Because the
 * class keeps no state of its own, repeated reads return separate but equivalent items. The Meta
 * override links the query to ErpPartesAvisoMetadata, which the base esDynamicQuery works from.
 * The class is abstract, so a concrete subclass must be created before any of these items can be
 * used.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{	
	/// <summary>
	/// Marked serializable so a query built from these items can be serialized along with the
	/// esDynamicQuery state it inherits. The attribute is not inherited, so any subclass that needs
	/// serialization must carry it as well.
	/// </summary>
	[Serializable]
	abstract public class esErpPartesAvisoQuery : esDynamicQuery
	{
		/// <summary>
		/// Required by esDynamicQuery. It returns whatever ErpPartesAvisoMetadata.Meta() yields on
		/// each read, and none of the column properties below read it directly.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpPartesAvisoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// The column name and type are hard-coded literals, passed along with this query as the
		/// owner. Renaming the property leaves the column untouched, while editing the string
		/// changes which column the item names. Each read allocates a new item, so two reads of
		/// ParteId give distinct objects that refer to the same column.
		/// </summary>
		public esQueryItem ParteId
		{
			get { return new esQueryItem(this, "parte_id", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// The esSystemType argument records the value type the item carries. This is the first of
		/// five DateTime columns: parte_fechaalta, parte_fechavisita, parte_fechaprevista,
		/// parte_fecha_fin and parte_fecha_prevista_fin.
		/// </summary>
		public esQueryItem ParteFechaalta
		{
			get { return new esQueryItem(this, "parte_fechaalta", esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechavisita
		{
			get { return new esQueryItem(this, "parte_fechavisita", esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechaprevista
		{
			get { return new esQueryItem(this, "parte_fechaprevista", esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteProblema
		{
			get { return new esQueryItem(this, "parte_problema", esSystemType.String); }
		} 
		
		public esQueryItem ParteSolucion
		{
			get { return new esQueryItem(this, "parte_solucion", esSystemType.String); }
		} 
		
		public esQueryItem ParteTiempo
		{
			// parte_tiempo is typed Double, one of only two Double columns alongside kilometraje,
			// so it can carry fractional values such as 1.5.
			get { return new esQueryItem(this, "parte_tiempo", esSystemType.Double); }
		} 
		
		/// <summary>
		/// This is the first of six Boolean columns; the others are parte_mantenimiento,
		/// parte_atendido, parte_garantia, parte_necesita_presupuesto and parte_es_soporte.
		/// </summary>
		public esQueryItem ParteDesplazamiento
		{
			get { return new esQueryItem(this, "parte_desplazamiento", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteMantenimiento
		{
			get { return new esQueryItem(this, "parte_mantenimiento", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteClienteCodigo
		{
			get { return new esQueryItem(this, "parte_cliente_codigo", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteEstadoId
		{
			get { return new esQueryItem(this, "parte_estado_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteAlbaran
		{
			get { return new esQueryItem(this, "parte_albaran", esSystemType.String); }
		} 
		
		public esQueryItem ParteUsuarioCreaId
		{
			// The literal keeps its mixed case ("usuarioCrea") and is handed on exactly as
			// written, so any edit to its casing changes the column name the item carries. The
			// same holds for parte_usuarioRealiza_id below.
			get { return new esQueryItem(this, "parte_usuarioCrea_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteUsuarioRealizaId
		{
			get { return new esQueryItem(this, "parte_usuarioRealiza_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteApartado
		{
			get { return new esQueryItem(this, "parte_apartado", esSystemType.Int32); }
		} 
		
		public esQueryItem PartePersonaAvisa
		{
			get { return new esQueryItem(this, "parte_persona_avisa", esSystemType.String); }
		} 
		
		public esQueryItem ParteAtendido
		{
			get { return new esQueryItem(this, "parte_atendido", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteLugar
		{
			get { return new esQueryItem(this, "parte_lugar", esSystemType.String); }
		} 
		
		public esQueryItem ParteGarantia
		{
			get { return new esQueryItem(this, "parte_garantia", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteFechaFin
		{
			get { return new esQueryItem(this, "parte_fecha_fin", esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteFechaPrevistaFin
		{
			get { return new esQueryItem(this, "parte_fecha_prevista_fin", esSystemType.DateTime); }
		} 
		
		public esQueryItem ParteObraId
		{
			get { return new esQueryItem(this, "parte_obra_id", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteConcepto
		{
			get { return new esQueryItem(this, "parte_concepto", esSystemType.String); }
		} 
		
		public esQueryItem ParteNumserie
		{
			get { return new esQueryItem(this, "parte_numserie", esSystemType.String); }
		} 
		
		public esQueryItem PartePresupFk
		{
			get { return new esQueryItem(this, "parte_presup_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteTipoFk
		{
			get { return new esQueryItem(this, "parte_tipo_fk", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Unlike most names here, contrato_fk has no parte_ prefix. The getter works the same way;
		/// only the literal differs.
		/// </summary>
		public esQueryItem ContratoFk
		{
			get { return new esQueryItem(this, "contrato_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem PartePrioridadFk
		{
			get { return new esQueryItem(this, "parte_prioridad_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteNotaInterna
		{
			get { return new esQueryItem(this, "parte_nota_interna", esSystemType.String); }
		} 
		
		public esQueryItem ParteNecesitaPresupuesto
		{
			get { return new esQueryItem(this, "parte_necesita_presupuesto", esSystemType.Boolean); }
		} 
		
		public esQueryItem ParteDepartamentofk
		{
			get { return new esQueryItem(this, "parte_departamentofk", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteClasificacionfk
		{
			get { return new esQueryItem(this, "parte_clasificacionfk", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteDireccion
		{
			get { return new esQueryItem(this, "parte_direccion", esSystemType.String); }
		} 
		
		/// <summary>
		/// parte_codprov, parte_codlocalidad and parte_codpostal are typed String rather than
		/// Int32, so these codes are carried as text.
		/// </summary>
		public esQueryItem ParteCodprov
		{
			get { return new esQueryItem(this, "parte_codprov", esSystemType.String); }
		} 
		
		/// <summary>
		/// parte_pais, by contrast with the code columns around it, is typed Int32.
		/// </summary>
		public esQueryItem PartePais
		{
			get { return new esQueryItem(this, "parte_pais", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteOtralocalidad
		{
			get { return new esQueryItem(this, "parte_otralocalidad", esSystemType.String); }
		} 
		
		public esQueryItem ParteCodlocalidad
		{
			get { return new esQueryItem(this, "parte_codlocalidad", esSystemType.String); }
		} 
		
		public esQueryItem ParteCodpostal
		{
			get { return new esQueryItem(this, "parte_codpostal", esSystemType.String); }
		} 
		
		public esQueryItem ParteDireccionAviso
		{
			get { return new esQueryItem(this, "parte_direccion_aviso", esSystemType.String); }
		} 
		
		public esQueryItem ParteCargo1
		{
			get { return new esQueryItem(this, "parte_cargo1", esSystemType.String); }
		} 
		
		public esQueryItem ParteCargo2
		{
			get { return new esQueryItem(this, "parte_cargo2", esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto1
		{
			get { return new esQueryItem(this, "parte_contacto1", esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto2
		{
			get { return new esQueryItem(this, "parte_contacto2", esSystemType.String); }
		} 
		
		public esQueryItem ParteNumeroIncidencia
		{
			get { return new esQueryItem(this, "parte_numero_incidencia", esSystemType.String); }
		} 
		
		public esQueryItem ParteViaAviso
		{
			get { return new esQueryItem(this, "parte_via_aviso", esSystemType.String); }
		} 
		
		public esQueryItem ParteDelegaFk
		{
			get { return new esQueryItem(this, "parte_delega_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteArea
		{
			get { return new esQueryItem(this, "parte_area", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteSubArea
		{
			get { return new esQueryItem(this, "parte_sub_area", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteDescripCorta
		{
			get { return new esQueryItem(this, "parte_descrip_corta", esSystemType.String); }
		} 
		
		public esQueryItem ParteEsSoporte
		{
			get { return new esQueryItem(this, "parte_es_soporte", esSystemType.Boolean); }
		} 
		
		public esQueryItem PartePrefijo
		{
			get { return new esQueryItem(this, "parte_prefijo", esSystemType.String); }
		} 
		
		public esQueryItem ParteClienteGrupo
		{
			get { return new esQueryItem(this, "parte_cliente_grupo", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteLlamado1
		{
			get { return new esQueryItem(this, "parte_llamado1", esSystemType.String); }
		} 
		
		public esQueryItem ParteLlamado2
		{
			get { return new esQueryItem(this, "parte_llamado2", esSystemType.String); }
		} 
		
		public esQueryItem ParteContacto
		{
			get { return new esQueryItem(this, "parte_contacto", esSystemType.String); }
		} 
		
		public esQueryItem ParteTipoVia
		{
			get { return new esQueryItem(this, "parte_tipo_via", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteSeccion
		{
			get { return new esQueryItem(this, "parte_seccion", esSystemType.String); }
		} 
		
		/// <summary>
		/// kilometraje carries no parte_ prefix and is typed Double, like parte_tiempo.
		/// </summary>
		public esQueryItem Kilometraje
		{
			get { return new esQueryItem(this, "kilometraje", esSystemType.Double); }
		} 
		
		public esQueryItem ParteCanalEntrada
		{
			get { return new esQueryItem(this, "parte_canal_entrada", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// parte_facturada is typed Int32 rather than Boolean, so this declaration does not limit
		/// it to two values.
		/// </summary>
		public esQueryItem ParteFacturada
		{
			get { return new esQueryItem(this, "parte_facturada", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteCalidad
		{
			get { return new esQueryItem(this, "parte_calidad", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteEncuesta
		{
			get { return new esQueryItem(this, "parte_encuesta", esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Firma1 and Firma2 are the only ByteArray columns and the only column names here that
		/// start with a capital letter. The literal is passed exactly as written.
		/// </summary>
		public esQueryItem Firma1
		{
			get { return new esQueryItem(this, "Firma1", esSystemType.ByteArray); }
		} 
		
		public esQueryItem Firma2
		{
			get { return new esQueryItem(this, "Firma2", esSystemType.ByteArray); }
		} 
		
		public esQueryItem ParteEncuestaPer
		{
			get { return new esQueryItem(this, "parte_encuesta_per", esSystemType.Int32); }
		} 
		
		public esQueryItem ParteEncObs
		{
			get { return new esQueryItem(this, "parte_enc_obs", esSystemType.String); }
		} 
		
		public esQueryItem ParteEncperObs
		{
			get { return new esQueryItem(this, "parte_encper_obs", esSystemType.String); }
		} 
		
		public esQueryItem ParteCalidadObs
		{
			// This is the last item. A further column would need its own getter of this same
			// shape, with the column name and esSystemType it uses.
			get { return new esQueryItem(this, "parte_calidad_obs", esSystemType.String); }
		} 
		
	}
}
