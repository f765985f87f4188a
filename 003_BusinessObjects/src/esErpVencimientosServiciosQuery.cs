/*
 * Exposes the columns of a service due-date table as typed query items for building EntitySpaces
 * dynamic queries. Each property getter creates a new esQueryItem tied to this query object,
 * carrying a column name string and its esSystemType, so callers compose where, select and order
 * clauses from these properties. Table and column metadata reach the base esDynamicQuery through
 * the Meta override, which delegates to ErpVencimientosServiciosMetadata. The class is abstract,
 * so queries run through a concrete subclass.
 */
namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using BusinessObjects;
	
	/// <summary>
	/// SerializableAttribute is not inherited, so a concrete subclass needs its own attribute
	/// before it can be serialized too.
	/// </summary>
	[Serializable]
	abstract public class esErpVencimientosServiciosQuery : esDynamicQuery
	{
		/// <summary>
		/// The base esDynamicQuery reads table and column details through this property; each read
		/// calls ErpVencimientosServiciosMetadata.Meta() rather than holding a copy in this class.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVencimientosServiciosMetadata.Meta(); }
		}
		
		#region Columns Enum
		
		/// <summary>
		/// Every getter in this region builds a fresh esQueryItem on each access, so two reads of
		/// Id give distinct objects that both refer to this query; the string argument, not the
		/// property name, is what names the column.
		/// </summary>
		public esQueryItem Id
		{
			// Id uses Int64, the same type as each *_fk column and LineaAlb below, so comparing Id
			// with those keys in a join or filter involves no type mismatch.
			get { return new esQueryItem(this, "id", esSystemType.Int64); }
		} 
		
		public esQueryItem FechaVencimiento
		{
			get { return new esQueryItem(this, "fecha_vencimiento", esSystemType.DateTime); }
		} 
		
		public esQueryItem Facturado
		{
			get { return new esQueryItem(this, "facturado", esSystemType.Boolean); }
		} 
		
		public esQueryItem ServicioCltFk
		{
			get { return new esQueryItem(this, "servicioClt_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem AlbaranFk
		{
			get { return new esQueryItem(this, "albaran_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem PeriodoInicial
		{
			get { return new esQueryItem(this, "periodo_inicial", esSystemType.DateTime); }
		} 
		
		public esQueryItem PeriodoFinal
		{
			get { return new esQueryItem(this, "periodo_final", esSystemType.DateTime); }
		} 
		
		public esQueryItem Precio
		{
			get { return new esQueryItem(this, "precio", esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaLibramiento
		{
			get { return new esQueryItem(this, "fecha_libramiento", esSystemType.DateTime); }
		} 
		
		public esQueryItem Actual
		{
			get { return new esQueryItem(this, "actual", esSystemType.Boolean); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem Descuento
		{
			get { return new esQueryItem(this, "descuento", esSystemType.Decimal); }
		} 
		
		public esQueryItem TotalUnitario
		{
			get { return new esQueryItem(this, "total_unitario", esSystemType.Decimal); }
		} 
		
		public esQueryItem Total
		{
			get { return new esQueryItem(this, "total", esSystemType.Decimal); }
		} 
		
		public esQueryItem Nuevo
		{
			get { return new esQueryItem(this, "nuevo", esSystemType.Boolean); }
		} 
		
		public esQueryItem Retimbrado
		{
			get { return new esQueryItem(this, "retimbrado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Revision
		{
			get { return new esQueryItem(this, "revision", esSystemType.Boolean); }
		} 
		
		public esQueryItem Recarga
		{
			get { return new esQueryItem(this, "recarga", esSystemType.Boolean); }
		} 
		
		public esQueryItem Bueno
		{
			get { return new esQueryItem(this, "bueno", esSystemType.Boolean); }
		} 
		
		public esQueryItem MarcaFacturable
		{
			get { return new esQueryItem(this, "marca_facturable", esSystemType.Boolean); }
		} 
		
		public esQueryItem AgenteFk
		{
			get { return new esQueryItem(this, "agente_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem EficaciaFk
		{
			get { return new esQueryItem(this, "eficacia_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem DependienteFk
		{
			get { return new esQueryItem(this, "dependiente_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem ReparacionFk
		{
			get { return new esQueryItem(this, "reparacion_fk", esSystemType.Int64); }
		} 
		
		/// <summary>
		/// Observaciones, RefContrato and DesServicio are the only String columns here; the rest
		/// are Int64, DateTime, Boolean or Decimal.
		/// </summary>
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, "observaciones", esSystemType.String); }
		} 
		
		public esQueryItem CltFk
		{
			get { return new esQueryItem(this, "clt_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem ObraFk
		{
			get { return new esQueryItem(this, "obra_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem FaseFk
		{
			get { return new esQueryItem(this, "fase_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem FechaCertificado
		{
			get { return new esQueryItem(this, "fecha_certificado", esSystemType.DateTime); }
		} 
		
		public esQueryItem Resuelto
		{
			get { return new esQueryItem(this, "resuelto", esSystemType.Boolean); }
		} 
		
		public esQueryItem DelegaFk
		{
			get { return new esQueryItem(this, "delega_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem Avisado
		{
			get { return new esQueryItem(this, "avisado", esSystemType.Boolean); }
		} 
		
		public esQueryItem FechaAviso
		{
			get { return new esQueryItem(this, "fecha_aviso", esSystemType.DateTime); }
		} 
		
		public esQueryItem LineaAlb
		{
			get { return new esQueryItem(this, "linea_alb", esSystemType.Int64); }
		} 
		
		public esQueryItem RefContrato
		{
			get { return new esQueryItem(this, "ref_contrato", esSystemType.String); }
		} 
		
		public esQueryItem DesServicio
		{
			get { return new esQueryItem(this, "des_servicio", esSystemType.String); }
		} 
		
		/// <summary>
		/// The column string is "Num_Cuota", with capitals and an underscore, while most other
		/// column strings are lower-case snake_case; the string is passed as written, so renaming
		/// the property leaves the column reference unchanged.
		/// </summary>
		public esQueryItem NumCuota
		{
			get { return new esQueryItem(this, "Num_Cuota", esSystemType.Int64); }
		} 
		
		public esQueryItem EstadoRevision
		{
			get { return new esQueryItem(this, "estado_revision", esSystemType.Int64); }
		} 
		
		public esQueryItem ContratoNuevoFk
		{
			get { return new esQueryItem(this, "contrato_nuevo_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem Defectuoso
		{
			get { return new esQueryItem(this, "defectuoso", esSystemType.Boolean); }
		} 
		
		public esQueryItem Descartado
		{
			get { return new esQueryItem(this, "descartado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Caducado
		{
			get { return new esQueryItem(this, "caducado", esSystemType.Boolean); }
		} 
		
		public esQueryItem Reparacion
		{
			get { return new esQueryItem(this, "reparacion", esSystemType.Boolean); }
		} 
		
		public esQueryItem DescartadoTotal
		{
			get { return new esQueryItem(this, "descartado_total", esSystemType.Boolean); }
		} 
		
		public esQueryItem LineaPreFk
		{
			get { return new esQueryItem(this, "linea_pre_fk", esSystemType.Int64); }
		} 
		
		public esQueryItem PreFk
		{
			get { return new esQueryItem(this, "pre_fk", esSystemType.Int64); }
		} 
		
		/// <summary>
		/// This column string is "Estadorecogida", matching the property's spelling, unlike the
		/// snake_case used for most columns; like Num_Cuota above, it is passed exactly as written.
		/// </summary>
		public esQueryItem Estadorecogida
		{
			get { return new esQueryItem(this, "Estadorecogida", esSystemType.Int64); }
		} 
		
		#endregion
		
	}
}
