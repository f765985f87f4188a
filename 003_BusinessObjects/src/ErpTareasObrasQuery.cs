/*
 * Defines the typed query for the task table. esErpTareasObrasQuery exposes one esQueryItem per
 * column, carrying the column name and value type, for building conditions such as query.TareaId
 * == id. ErpTareasObrasQuery is the concrete class that entities instantiate.
 */
namespace BusinessObjects
{	
	using System; 
	using BusinessObjects; 
	
	using System.Data.SqlClient;
	using System.Data.Common;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;

	[Serializable]
	abstract public class esErpTareasObrasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTareasObrasMetadata.Meta();
			}
		}	
		
		
		
		/// <summary>
		/// Each getter builds a new item on every read; nothing is cached on the query.
		/// </summary>
		public esQueryItem TareaId
		{
			get
			{
				return new esQueryItem(this, "tarea_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraFk
		{
			get
			{
				return new esQueryItem(this, "obra_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem TipoTareaFk
		{
			get
			{
				return new esQueryItem(this, "tipo_tarea_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaInicio
		{
			get
			{
				return new esQueryItem(this, "fecha_inicio", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FechaFin
		{
			get
			{
				return new esQueryItem(this, "fecha_fin", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, "estado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpleadoFk
		{
			get
			{
				return new esQueryItem(this, "empleado_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem HorasPrevistas
		{
			get
			{
				return new esQueryItem(this, "horas_previstas", esSystemType.Decimal);
			}
		} 
		
	}



	[Serializable]
	public class ErpTareasObrasQuery : esErpTareasObrasQuery
	{
		public ErpTareasObrasQuery()
		{

		}		
		
		/// <summary>
		/// Stores joinAlias in es.JoinAlias for use when this query is joined with others.
		/// </summary>
		public ErpTareasObrasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
