/*
 * Abstract typed collection base for ErpVirtualTpv entities. HookupQuery and InitQuery make each
 * query use the collection's connection and report to OnQueryLoaded. The indexer and the attach,
 * detach and combine members expose the concrete entity types.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVirtualTpvCollection : esEntityCollection
	{
		public esErpVirtualTpvCollection()
		{
	
		}
	
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpVirtualTpvCollection";
		}

		protected void InitQuery(esErpVirtualTpvQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the load produced at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast gives null for any other query type, and InitQuery then throws.
			this.InitQuery(query as esErpVirtualTpvQuery);
		}
		#endregion
			
		virtual public ErpVirtualTpv DetachEntity(ErpVirtualTpv entity)
		{
			return base.DetachEntity(entity) as ErpVirtualTpv;
		}
		
		virtual public ErpVirtualTpv AttachEntity(ErpVirtualTpv entity)
		{
			return base.AttachEntity(entity) as ErpVirtualTpv;
		}
		
		virtual public void Combine(ErpVirtualTpvCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpVirtualTpv this[int index]
		{
			get
			{
				return base[index] as ErpVirtualTpv;
			}
		}
	
		public override Type GetEntityType()
		{
			return typeof(ErpVirtualTpv);
		}
	}
}
