/*
 * Base collection for ErpTicket entities. A query attached through InitQuery or HookupQuery fills
 * the collection through OnQueryLoaded. The remaining members wrap base operations with
 * ErpTicket-typed casts.
 */
using System;
using System.Data;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketCollection : esEntityCollection
	{
		public esErpTicketCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpTicketCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpTicketQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table. It reports true only when at least one row was
		/// loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);			
			return this.RowCount > 0 ? true : false;
		}
		
		/// <summary>
		/// The query is cast with as. Anything other than an esErpTicketQuery becomes null, and
		/// InitQuery then fails when it sets members on it.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTicketQuery);
		}
		#endregion

		#region Fill Collection
		public virtual ErpTicket DetachEntity(ErpTicket entity)
		{
			return base.DetachEntity(entity) as ErpTicket;
		}
		
		public virtual ErpTicket AttachEntity(ErpTicket entity)
		{
			return base.AttachEntity(entity) as ErpTicket;
		}
		
		public virtual void Combine(ErpTicketCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		/// <summary>
		/// Hides the base indexer. An item that is not an ErpTicket comes back as null.
		/// </summary>
		new public ErpTicket this[int index]
		{
			get 
			{
				return base[index] as ErpTicket;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpTicket);
		}
	}
}
