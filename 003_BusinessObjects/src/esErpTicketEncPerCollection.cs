/*
 * Base class for a typed EntitySpaces collection of ErpTicketEncPer entities. When a query is
 * hooked up, InitQuery sets the query's load callback to OnQueryLoaded and passes it this
 * collection's connection. Loading the query then fills the collection from the returned
 * DataTable. The casting members wrap base collection calls and cast their results to
 * ErpTicketEncPer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketEncPerCollection : esEntityCollection
	{
		public esErpTicketEncPerCollection()
		{}

		protected override string GetCollectionName()
		{
			return "ErpTicketEncPerCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpTicketEncPerQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;			
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the filled collection holds at least one row, so an empty
			// result table yields false.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any query that is not an esErpTicketEncPerQuery, and
			// InitQuery then throws NullReferenceException when it sets OnLoadDelegate.
			this.InitQuery(query as esErpTicketEncPerQuery);
		}
		#endregion
		
		#region Casting Methods
		public virtual ErpTicketEncPer DetachEntity(ErpTicketEncPer entity)
		{
			return base.DetachEntity(entity) as ErpTicketEncPer;
		}
		
		public virtual ErpTicketEncPer AttachEntity(ErpTicketEncPer entity)
		{
			return base.AttachEntity(entity) as ErpTicketEncPer;
		}
		
		public virtual void Combine(ErpTicketEncPerCollection collection)
		{
			base.Combine(collection);
		}

		new public ErpTicketEncPer this[int index]
		{
			get
			{
				return base[index] as ErpTicketEncPer;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpTicketEncPer);
		}
	}
}
