/*
 * Loads task annotations into a typed EntitySpaces collection, either through two raw SQL loaders
 * (one filtered by task, one by work) or through a lazily built dynamic query. The raw loaders
 * return every column of ERP_ANOTACIONES_TAREAS plus computed display columns. The query members
 * all share one cached query field. Rows become ErpAnotacionesTareas entities through the factory
 * overrides, and the typed enumerator and list conversion expose them without casts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAnotacionesTareasCollection")]
	public class ErpAnotacionesTareasCollection : esErpAnotacionesTareasCollection, IEnumerable<ErpAnotacionesTareas>
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; it is null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpAnotacionesTareasQuery query;
       /// <summary>
       /// The id is an int, so its text is only digits. Clasificacion maps 0 to Normal, 1 to
       /// Importante and any other value, NULL included, to Crítico. Doc is Si when at least one
       /// ERP_GESTION_DOCUMENTAL row of type ANOTACIONTAREA carries this annotation's id. The left
       /// joins keep annotations with no employee or medium, giving NULL names.
       /// </summary>
       public bool Custom_Carga_Tarea(int tarea)
       {
           string sql = " select ERP_ANOTACIONES_TAREAS.*,(case when anotacion_clasificacion = 0 then 'Normal' when anotacion_clasificacion = 1 then 'Importante' else 'Crítico' end) as Clasificacion,ERP_OBR_MAESTRO_EMPLEADOS.Nombre as Nomempleado,CRM_TIPOS.Descripcion as Medio,(select case when count(*) = 0 then 'No' else 'Si' end from  ERP_GESTION_DOCUMENTAL where Id_Doc = anotacion_id and Tipo_Doc = 'ANOTACIONTAREA' ) as Doc  from ERP_ANOTACIONES_TAREAS left join ERP_OBR_MAESTRO_EMPLEADOS on ERP_OBR_MAESTRO_EMPLEADOS.Id = anotacion_empleado left join CRM_TIPOS on CRM_TIPOS.Codigo = anotacion_obtencion where anotacion_tarea_fk =  " + tarea.ToString() + "";
           return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
       }
       /// <summary>
       /// Returns the same extra columns plus the task type description, reached through the task
       /// and task-type joins. The WHERE on ERP_TAREAS_OBRAS.obra_fk drops annotations with no
       /// matching task row despite the left join. Rows come back ordered by anotacion_fecha.
       /// </summary>
       public bool Custom_Carga_Tarea_obra(int obra)
       {
           string sql = " select ERP_ANOTACIONES_TAREAS.*,tipo_tarea_descripcion as Nombretarea,(case when anotacion_clasificacion = 0 then 'Normal' when anotacion_clasificacion = 1 then 'Importante' else 'Crítico' end) as Clasificacion,ERP_OBR_MAESTRO_EMPLEADOS.Nombre as Nomempleado,CRM_TIPOS.Descripcion as Medio,(select case when count(*) = 0 then 'No' else 'Si' end from  ERP_GESTION_DOCUMENTAL where Id_Doc = anotacion_id and Tipo_Doc = 'ANOTACIONTAREA' ) as Doc  from ERP_ANOTACIONES_TAREAS left join ERP_OBR_MAESTRO_EMPLEADOS on ERP_OBR_MAESTRO_EMPLEADOS.Id = anotacion_empleado left join CRM_TIPOS on CRM_TIPOS.Codigo = anotacion_obtencion left join ERP_TAREAS_OBRAS on tarea_id = anotacion_tarea_fk left join ERP_TIPO_TAREAS_OBRA on tipo_tarea_id = tipo_tarea_fk where ERP_TAREAS_OBRAS.obra_fk =  " + obra.ToString() + " order by anotacion_fecha ";
           return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
       }
       
		public ErpAnotacionesTareasCollection()
		{

		}
	
		
		/// <summary>
		/// Builds a new list holding the same entity references, in enumeration order.
		/// </summary>
		public static implicit operator List<ErpAnotacionesTareas>(ErpAnotacionesTareasCollection coll)
		{
			List<ErpAnotacionesTareas> list = new List<ErpAnotacionesTareas>();
			
			foreach (ErpAnotacionesTareas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Protected Members
		
		protected override IMetadata Meta
		{
			get { return ErpAnotacionesTareasMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initialises the query on the first call, just as Query does, so both hand
		/// out the same object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAnotacionesTareasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAnotacionesTareas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpAnotacionesTareas();
		}
		
		
	    #endregion
		
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpAnotacionesTareasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAnotacionesTareasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Stores and initialises the given query, then loads through Query, which now returns that
		/// same object.
		/// </summary>
		public bool Load(ErpAnotacionesTareasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpAnotacionesTareas AddNew()
		{
			ErpAnotacionesTareas entity = base.AddNewEntity() as ErpAnotacionesTareas;
			
			return entity;
		}

		public ErpAnotacionesTareas FindByPrimaryKey(int anotacionId)
		{
			return base.FindByPrimaryKey(anotacionId) as ErpAnotacionesTareas;
		}


		#region IEnumerable<ErpAnotacionesTareas> Members

		/// <summary>
		/// Wraps the non-generic enumerator; because of the as cast, an item of another type would
		/// come back as null.
		/// </summary>
		IEnumerator<ErpAnotacionesTareas> IEnumerable<ErpAnotacionesTareas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpAnotacionesTareas;
		}
		#endregion

		
	}
}
