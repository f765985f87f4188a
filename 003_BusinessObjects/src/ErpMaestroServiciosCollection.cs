/*
 * Loads rows of the ERP_MAESTRO_SERVICIOS table into a typed EntitySpaces collection of
 * ErpMaestroServicios. Rows come either from the hand-written SQL in
 * CustomCargarGestionMaestroServicios or from an ErpMaestroServiciosQuery. That query lives in one
 * lazily created field, shared by GetDynamicQuery, Query, QueryReset and Load. Each loaded DataRow
 * becomes an entity through CreateEntityForCollection. The typed enumerator, list conversion,
 * AddNew and FindByPrimaryKey cast base results to ErpMaestroServicios.
 */
using System; 
using System.Data; 
using System.Collections; 
using System.Collections.Generic; 
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core; 

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpMaestroServiciosCollection")]
	public class ErpMaestroServiciosCollection : esErpMaestroServiciosCollection, IEnumerable<ErpMaestroServicios>
	{
		/// <summary>
		/// Single query instance for both the framework (GetDynamicQuery) and callers (Query);
		/// conditions added through either accumulate on it until QueryReset clears it.
		/// </summary>
		private ErpMaestroServiciosQuery query;
		public bool CustomCargarGestionMaestroServicios()
		{
			// The inner join to ERP_TIPO_SERVICIOS drops services with no matching type, while the
			// left joins keep services with no subtype or product, whose SubTipoServicio and
			// CodArt come back null. Actividad maps tipo 1 to 4 to the listed labels, and any
			// other value, including null, to 'Normal'.
			string SQL = "select dbo.ERP_MAESTRO_SERVICIOS.id as Id," +
				"dbo.ERP_MAESTRO_SERVICIOS.codigo as Codigo, " +
"dbo.ERP_MAESTRO_SERVICIOS.descripcion as Descripcion, " +
"dbo.ERP_MAESTRO_SERVICIOS.producto_fk ,"+
"dbo.ERP_MAESTRO_SERVICIOS.producto_revision_fk," +
				"dbo.ERP_MAESTRO_SERVICIOS.producto_retimbrado_fk,"+
"dbo.ERP_MAESTRO_SERVICIOS.producto_recarga_fk," +
"dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk," +
"dbo.ERP_MAESTRO_SERVICIOS.subtipo_servicio_fk," +
"dbo.ERP_MAESTRO_SERVICIOS.precio as Precio," +
"dbo.ERP_MAESTRO_SERVICIOS.retencion_fk," +
"dbo.ERP_MAESTRO_SERVICIOS.id_recordatorio," +
"dbo.ERP_TIPO_SERVICIOS.nombre as TipoServicio," +
"CASE dbo.ERP_TIPO_SERVICIOS.tipo WHEN 1 THEN 'Extintor' WHEN 2 THEN 'BIE' WHEN 3 THEN 'Mantenimiento' WHEN 4 THEN 'Cilindro' Else 'Normal' END as Actividad,"+
"dbo.ERP_SUBTIPO_SERVICIOS.nombre as SubTipoServicio," +
"dbo.ERP_PRODUCTO.producto_codigo as CodArt,bono " +
"From dbo.ERP_MAESTRO_SERVICIOS " +
				"Inner Join dbo.ERP_TIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id " +
"Left Join dbo.ERP_SUBTIPO_SERVICIOS on dbo.ERP_MAESTRO_SERVICIOS.subtipo_servicio_fk=dbo.ERP_SUBTIPO_SERVICIOS.id " +
"Left Join dbo.ERP_PRODUCTO on dbo.ERP_MAESTRO_SERVICIOS.producto_fk=dbo.ERP_PRODUCTO.producto_id";

			bool ok;
			
			// The raw SQL text goes to the base Load as esQueryType.SQL, so the dynamic query
			// field is neither used nor changed here.
			ok = this.Load(esQueryType.SQL, SQL);

			return ok; 
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpMaestroServiciosCollection"/> class.
		/// </summary>
		public ErpMaestroServiciosCollection()
		{
		}
		
		/// <summary>
		/// Converts to List of ErpMaestroServicios.
		/// </summary>
		/// <returns></returns>
		public static implicit operator List<ErpMaestroServicios>(ErpMaestroServiciosCollection coll)
		{
			// Builds a new list that holds the same entity references, in enumeration order;
			// changes to the list do not add or remove collection members.
			List<ErpMaestroServicios> list = new List<ErpMaestroServicios>();
			
			foreach (ErpMaestroServicios emp in coll)
			   list.Add(emp);
			   
			return list;
		}
		
		#region IEnumerable<ErpMaestroServicios> Members

		IEnumerator<ErpMaestroServicios> IEnumerable<ErpMaestroServicios>.GetEnumerator()
		{
		    // Walks the base non-generic enumerator; because of the 'as' cast, an element that is
		    // not an ErpMaestroServicios is yielded as null rather than throwing.
		    IEnumerable enumer = this;
		    IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext()) 
				yield return iterator.Current as ErpMaestroServicios; 
		} 
		#endregion 
		
		protected override IMetadata Meta 
		 { 
		 	get { return ErpMaestroServiciosMetadata.Meta(); } 
		 } 
 		
		protected override esDynamicQuery GetDynamicQuery() 
		{ 
			// Same lazy creation as the Query getter, so the framework and callers see one
			// instance.
			if (this.query == null) 
			{ 
				this.query = new ErpMaestroServiciosQuery(); 
				this.InitQuery(query); 
			} 
			return this.query; 
		} 
	 
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{ 
			// Called for each loaded DataRow so that members are ErpMaestroServicios entities
			// rather than base entities.
			return new ErpMaestroServicios(row); 
		} 
 
	 	protected override esEntity CreateEntity() 
	 	{
	 		return new ErpMaestroServicios();
	 	} 
	 	 

		#region Query Logic 
 
		[Browsable(false)]
		public ErpMaestroServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaestroServiciosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpMaestroServiciosQuery query)
		{
			// Replaces any earlier query, so its conditions do not mix with the new ones; Query
			// then returns this instance because the field is now set.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new <see cref="ErpMaestroServicios"/> instance to the collection.
		/// </summary>
		/// <returns></returns>
		public new ErpMaestroServicios AddNew()
		{
			// Hides the base AddNew to return the typed entity; the 'as' cast gives null if the
			// base returns another type.
			ErpMaestroServicios entity = base.AddNewEntity() as ErpMaestroServicios;
			
			return entity;
		}

		/// <summary>
		/// Finds the first existance of a ErpMaestroServicios instance based on the specified primary keys.
		/// </summary>
		/// <param name="id">Primary Key.</param>
		/// <returns>ErpMaestroServicios</returns>
		public ErpMaestroServicios FindByPrimaryKey(int id)
		{
			// Searches the entities already loaded in this collection by id, returning null when
			// none matches or the type differs.
			return base.FindByPrimaryKey(id) as ErpMaestroServicios;
		}

		#endregion
		
		
	}
}
