/*
 * Abstract query base that exposes each ErpVistaDetalleTipoObra column as an esQueryItem, so
 * callers can build select and where clauses by property instead of writing column names. Meta
 * ties the query to the same metadata singleton used by the entity and the collection.
 */
using System;
using System.Data.Common;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleTipoObraQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleTipoObraMetadata.Meta();
			}
		}		
		
		/// <summary>
		/// Each access returns a new item bound to this query, carrying the database column name
		/// and type; the names here match those the entity properties read.
		/// </summary>
		public esQueryItem DetalleId
		{
			get
			{
				return new esQueryItem(this, "detalle_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DetalleDias
		{
			get
			{
				return new esQueryItem(this, "detalle_dias", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoTareaDescripcion
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem TipoTareaCodigo
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_codigo", esSystemType.String);
			}
		} 
		
		public esQueryItem TipoTareaFinal
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_final", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem TipoTareaOrden
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_orden", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoTareaActiva
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_activa", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem DetalleTipoObraFk
		{
			get
			{
				return new esQueryItem(this, "detalle_tipo_obra_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DetalleTipoTareaFk
		{
			get
			{
				return new esQueryItem(this, "detalle_tipo_tarea_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Seleccionado
		{
			get
			{
				// The column name is "Seleccionado" with a capital S, as in the entity property.
				return new esQueryItem(this, "Seleccionado", esSystemType.Boolean);
			}
		} 
		
	}
}
