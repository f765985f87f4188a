/*
 * Provides the collection and query classes for CRM_ACTIVIDADES rows. Rows can be loaded through
 * the typed query, or through a hand-written SQL statement that adds descriptive columns from
 * related tables. The collection shares one lazily built query between Query, GetDynamicQuery and
 * Load, and it builds CrmActividades objects for the framework when it loads or adds rows.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmActividadesCollection")]
	public class CrmActividadesCollection : esCrmActividadesCollection, IEnumerable< CrmActividades >
	{
		/// <summary>
		/// Shared query object. It is null until first used and again after QueryReset.
		/// </summary>
		private CrmActividadesQuery query;

		/// <summary>
		/// Builds one SELECT over CRM_ACTIVIDADES and runs it as raw text. Correlated subqueries
		/// add names and colors from related tables, and left joins add priority, work area and
		/// assigned employee. Rows without a match in a left join are kept, with NULLs in those
		/// columns.
		/// </summary>
		public bool Custom_Carga_Actividades(string filtro = "")
		{
			string sel = "";

			sel = "SELECT CRM_ACTIVIDADES.Id";
			sel += ",Actividad";
			sel += ",CRM_ACTIVIDADES.Descripcion";
			sel += ",CRM_ACTIVIDADES.FechaIni";
			sel += ",CRM_ACTIVIDADES.FechaFin";
			sel += ",CRM_ACTIVIDADES.FPrevistaInicio";
			sel += ",CRM_ACTIVIDADES.FPrevistaFin";
			sel += ",CRM_ACTIVIDADES.IdEstado";
			// Each lookup is a separate scalar subquery, so a missing state gives NULL name and
			// color without dropping the activity.
			sel += ",(Select Descripcion from CRM_ESTADOS where Codigo=CRM_ACTIVIDADES.IdEstado) as nombreestado";
			sel += ",(Select color from CRM_ESTADOS where Codigo=CRM_ACTIVIDADES.IdEstado) as colorestado";
			sel += ",IdTIpo";
			sel += ",(Select Descripcion from CRM_TIPOS where Codigo=IdTIpo) as nombretipo";
			sel += ",(Select color from CRM_TIPOS where Codigo=IdTIpo) as colortipo,IdPadre";
			sel += ",Dependiente";
			sel += ",CodCli";
			// Chooses where the client name comes from by TipoCli. With 'P' it reads
			// CRM_CLIENTE.nombre by id, and with 'R' it reads ERP_CLIENTE.cliente_razonSocial by
			// cliente_codigo. Any other value, NULL included, gives a NULL nombrecli, because the
			// CASE has no ELSE.
			sel += ",(Case     When TipoCli='P' Then (Select nombre from CRM_CLIENTE where id=CodCli)\tWhen TipoCli='R' Then (Select cliente_razonSocial from ERP_CLIENTE where cliente_codigo=CodCli)End) as nombrecli";
			sel += ",TipoCli";
			sel += ",IdCreador";
			sel += ",(Select Codigo from ERP_OBR_MAESTRO_EMPLEADOS Where Id=IdCreador) as codcrea";
			sel += ",(Select Nombre from ERP_OBR_MAESTRO_EMPLEADOS Where Id=IdCreador) as nomcrea";
			sel += ",UsuarioCrea,FechaCrea";
			sel += ",IdUbicacion";
			sel += ",(Select descripcion from CRM_UBICACIONES Where Codigo=IdUbicacion) as nombreubica";
			sel += ",IdRealiza";
			sel += ",(Select Codigo from ERP_OBR_MAESTRO_EMPLEADOS Where Id=IdRealiza) as codrealiza";
			sel += ",(Select Nombre from ERP_OBR_MAESTRO_EMPLEADOS Where Id=IdRealiza) as nomrealiza";
			sel += ",Agenda";
			sel += ",IdAgenda";
			sel += ",id_presupuesto";
			// Builds a budget label from series, number and year. For example, series 'A' and
			// number 12 give 'A-12/' followed by presupuesto_Ejercicio.
			sel += ",(Select presupuesto_Serie+'-'+cast(presupuesto_Num as nvarchar(10))+'/'+presupuesto_Ejercicio from ERP_PRESUPUESTO Where presupuesto_Id=id_presupuesto) as presupuesto";
			sel += ",id_negocio as idnegocio";
			sel += ",(Select Descripcion from CRM_NEGOCIOS where id=id_negocio) as Negocio";
			sel += ",prioridad_fk";
			sel += ", p.prioridad_nombre as Nompri";
			sel += ",A.NombreArea as Area";
			sel += ", E.Nombre as Nombreasigna";
			sel += ",prioridad_valor as valorpri";
			sel += ",UsuarioAsigna  FROM CRM_ACTIVIDADES";
			// The aliases p, A and E set here are the names a filter must use for the joined
			// priority, work area and employee columns.
			sel += " left join ERP_PRIORIDAD_PARTE p on p.prioridad_id = prioridad_fk";
			sel += " left join ERP_AREA_TRABAJO A on A.id = area_trabajo_fk";
			sel += " left join ERP_OBR_MAESTRO_EMPLEADOS E on E.Id = UsuarioAsigna ";

			// A blank or whitespace-only filter adds no WHERE clause and loads every activity. Any
			// other text is appended verbatim after WHERE. A null argument throws at Trim.
			if(filtro.Trim()!="")
				sel+=" Where "+filtro;

			// Loads the text as a plain SQL statement; the extra computed columns arrive alongside
			// the mapped ones.
			return base.Load(EntitySpaces.Interfaces.esQueryType.Text,sel); 
		}
		
		/// <summary>
		/// Maps to CRM_ACTIVIDADES.
		/// </summary>
		public CrmActividadesCollection()
		{
		}
	
		/// <summary>
		/// Casts the IList to an strongly typed collection IEnumerable{CrmActividades}.
		/// </summary>
		/// <returns>An IEnumerable{CrmActividades} object.</returns>
		public static implicit operator List< CrmActividades >(CrmActividadesCollection coll)
		{
			// Builds a new list that holds the same entity objects, so changes made through the
			// list affect the collection's rows.
			List< CrmActividades > list = new List< CrmActividades >();
			
			foreach (CrmActividades emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		#region IEnumerable< CrmActividades > Members
		
		override protected IMetadata Meta
		{
			get
			{
				return CrmActividadesMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmActividadesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
			
		/// <summary>
		/// Called by the framework for each loaded DataRow, so every row comes back as a
		/// CrmActividades.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmActividades(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new CrmActividades();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public CrmActividadesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmActividadesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads a collection of CrmActividades via the query.
		/// </summary>
		/// <returns>true if the collection could be loaded, otherwise false</returns>
		public bool Load(CrmActividadesQuery query)
		{
			// Replaces the shared query with the caller's and binds it to this collection before
			// loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public CrmActividades AddNew()
		{
			// The as-cast yields null if the base returns anything other than a CrmActividades.
			CrmActividades entity = base.AddNewEntity() as CrmActividades;
			
			return entity;
		}

		
		/// <summary>
		/// Looks up an already loaded entity by its integer key without querying the database. The
		/// cast gives null when the base returns no CrmActividades.
		/// </summary>
		public CrmActividades FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as CrmActividades;
		}
		
		#region IEnumerable< CrmActividades > Members
		
		#region IEnumerable<CrmActividades> Members
		
		IEnumerator< CrmActividades > IEnumerable< CrmActividades >.GetEnumerator()
		{
			// Walks the base collection's non-generic enumerator, so the order is whatever that
			// enumerator produces.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{			
				// Items that are not CrmActividades come out as null instead of throwing.
				yield return iterator.Current as CrmActividades;
			}
		}
		
		#endregion
		
		#endregion
	}
	
	/// <summary>
	/// Encapsulates the 'CRM_ACTIVIDADES' table
	/// </summary>
	
	[Serializable]
	public class CrmActividadesQuery : esCrmActividadesQuery
	{
		public CrmActividadesQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query when it is joined into another query.
		/// </summary>
		public CrmActividadesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
