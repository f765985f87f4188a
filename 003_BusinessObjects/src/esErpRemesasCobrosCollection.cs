/*
 * Base collection for ErpRemesasCobros entities. InitQuery sends a query's loaded table to
 * OnQueryLoaded and gives the query the collection's connection. HookupQuery routes queries
 * supplied by the base class through InitQuery. The typed wrappers cast base results to
 * ErpRemesasCobros.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpRemesasCobrosCollection : esEntityCollection
	{
	
		public esErpRemesasCobrosCollection()
		{
		
		}
	
		protected override string GetCollectionName()
		{
			return "ErpRemesasCobrosCollection";
		}	
		
		protected void InitQuery(esErpRemesasCobrosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
		}

		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            // Reports success only when at least one row was loaded. An empty result returns
            // false.
            return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpRemesasCobrosQuery);
		}
		
		public virtual ErpRemesasCobros DetachEntity(ErpRemesasCobros entity)
		{
			return base.DetachEntity(entity) as ErpRemesasCobros;
		}
		
		public virtual ErpRemesasCobros AttachEntity(ErpRemesasCobros entity)
		{
			return base.AttachEntity(entity) as ErpRemesasCobros;
		}
		
		public virtual void Combine(ErpRemesasCobrosCollection collection)
		{
			base.Combine(collection);
		}
	
		new public ErpRemesasCobros this[int index]
		{
			// The as cast yields null when the element at that index is not an ErpRemesasCobros.
			get	{ return base[index] as ErpRemesasCobros; }
		}
	
		public override Type GetEntityType()
		{
			return typeof(ErpRemesasCobros);
		}
	}
}
