/*
 * Base collection of ErpOrdenProduccionProceso entities. HookupQuery passes a dynamic query to
 * InitQuery. InitQuery routes the query's loaded table into OnQueryLoaded and gives the query this
 * collection's connection. OnQueryLoaded fills the collection and reports whether any row came
 * back. The indexer and the detach and attach members cast base results to
 * ErpOrdenProduccionProceso.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpOrdenProduccionProcesoCollection : esEntityCollection
	{
		public esErpOrdenProduccionProcesoCollection()
		{
			
		}
		
		protected override string GetCollectionName()
		{
			return "ErpOrdenProduccionProcesoCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpOrdenProduccionProcesoQuery query)
		{	
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True for one or more rows and false for an empty result; unlike the single entity,
			// several rows are accepted.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query) 
		{
			// Because of the 'as' cast, a query of any other type reaches InitQuery as null.
			this.InitQuery(query as esErpOrdenProduccionProcesoQuery);
		}
		#endregion
		
		#region Entity Detach / Attach / Combine
		
		public virtual ErpOrdenProduccionProceso DetachEntity(ErpOrdenProduccionProceso entity)
		{
			return base.DetachEntity(entity) as ErpOrdenProduccionProceso;
		}

		public virtual ErpOrdenProduccionProceso AttachEntity(ErpOrdenProduccionProceso entity)
		{
			return base.AttachEntity(entity) as ErpOrdenProduccionProceso;
		}

		public virtual void Combine(ErpOrdenProduccionProcesoCollection collection)
		{
			base.Combine(collection);
		}
		#endregion
		
		public new ErpOrdenProduccionProceso this[int index]
		{
			get
			{
				// Returns null when the item at index is not an ErpOrdenProduccionProceso, since
				// the cast uses 'as'.
				return base[index] as ErpOrdenProduccionProceso;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpOrdenProduccionProceso);
		}
	}
}
