/*
 * Lists the ERP_INCIDENCIAS_PARTE columns as query items for building conditions such as
 * Where(query.IncidenciaId == id). Column names are written as literals here, so they must match
 * the metadata and the entity's column accessors. Each getter returns a new item bound to this
 * query, and metadata comes from ErpIncidenciasParteMetadata.Meta().
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_INCIDENCIAS_PARTE' table
	/// </summary>

	[Serializable]
	public abstract class esErpIncidenciasParteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpIncidenciasParteMetadata.Meta();
			}
		}
		
		public esQueryItem IncidenciaId
		{
			get
			{
				// Each access creates a new item bound to this query for the incidencia_id column.
				return new esQueryItem(this, "incidencia_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IncidenciaDescripcion
		{
			get
			{
				return new esQueryItem(this, "incidencia_descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem IncidenciaFecha
		{
			get
			{
				// Typed as DateTime, so comparisons on this column use date values.
				return new esQueryItem(this, "incidencia_fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem IncidenciaSerieFk
		{
			get
			{
				return new esQueryItem(this, "incidencia_serie_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IncidenciaParteFk
		{
			get
			{
				return new esQueryItem(this, "incidencia_parte_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Contacto
		{
			get
			{
				return new esQueryItem(this, "contacto", esSystemType.String);
			}
		} 
		
		public esQueryItem Telefono
		{
			get
			{
				return new esQueryItem(this, "telefono", esSystemType.String);
			}
		} 
		
		public esQueryItem Alertado
		{
			get
			{
				// Boolean column, compared against true or false values.
				return new esQueryItem(this, "alertado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem VistoCodEmpleado
		{
			get
			{
				return new esQueryItem(this, "visto_cod_empleado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem VistoRazonSocial
		{
			get
			{
				return new esQueryItem(this, "visto_razon_social", esSystemType.String);
			}
		} 
		
	}
}
