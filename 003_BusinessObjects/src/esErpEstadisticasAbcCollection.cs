/*
 * Base for a typed collection of ErpEstadisticasAbc entities. Queries are hooked up so that their
 * loaded table fills this collection. The indexer, attach, detach and combine members wrap base
 * members with typed casts.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEstadisticasAbcCollection : esEntityCollection
	{
		public esErpEstadisticasAbcCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpEstadisticasAbcCollection";
		}
		
		#region Query Logic	
		protected void InitQuery(esErpEstadisticasAbcQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the query returned at least one row, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
			
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Called by the base class when a query is attached; the query is expected to be an
			// esErpEstadisticasAbcQuery so it can be wired to this collection's connection and
			// callback.
			this.InitQuery(query as esErpEstadisticasAbcQuery);
		}
		#endregion
			
		public virtual ErpEstadisticasAbc DetachEntity(ErpEstadisticasAbc entity)
		{
			return base.DetachEntity(entity) as ErpEstadisticasAbc;
		}
		
		public virtual ErpEstadisticasAbc AttachEntity(ErpEstadisticasAbc entity)
		{
			return base.AttachEntity(entity) as ErpEstadisticasAbc;
		}
		
		public virtual void Combine(ErpEstadisticasAbcCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpEstadisticasAbc this[int index]
		{
			get
			{
				// Hides the base indexer; the as cast gives null if the stored item is not an
				// ErpEstadisticasAbc.
				return base[index] as ErpEstadisticasAbc;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEstadisticasAbc);
		}
	}
}
