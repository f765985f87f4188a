/*
 * Concrete single-row entity that gives its base class the shared metadata singleton and one
 * lazily created query. GetDynamicQuery and Query both create the query on first use, and
 * InitQuery wires it so results load into this entity over the entity's connection. QueryReset
 * drops the cached query.
 */
using System;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleProcesos : esErpVistaDetalleProcesos
	{
		private ErpVistaDetalleProcesosQuery query;
		
		#region Dynamic Query Required Methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleProcesosMetadata.Meta();
			}
		}
		
		protected override esErpVistaDetalleProcesosQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaDetalleProcesosQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		#endregion
	
		public ErpVistaDetalleProcesos()
		{

		}
	
		public ErpVistaDetalleProcesos(DataRow row)
			: base(row)
		{

		}
		
		#region Dynamic Query Virtual Methods
		
		[BrowsableAttribute( false )]
		public ErpVistaDetalleProcesosQuery Query
		{
			get 
			{ 
				if (query == null)
				{
					query = new ErpVistaDetalleProcesosQuery();
					this.InitQuery(query);
				}
	
				return query; 
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query, hooks it to this entity, then loads through Query, which now
		/// returns that same object.
		/// </summary>
		public Boolean Load(ErpVistaDetalleProcesosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
