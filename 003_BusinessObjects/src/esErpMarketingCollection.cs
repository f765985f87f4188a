/*
 * Base collection of ErpMarketing entities. Dynamic queries are hooked up so their loaded tables
 * fill this collection on its connection, and the typed members narrow base results to
 * ErpMarketing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpMarketingCollection : esEntityCollection
	{
		public esErpMarketingCollection()
		{}
		#region Delegate methods

		
		protected override string GetCollectionName()
        {
            return "ErpMarketingCollection";
        }

		protected void InitQuery(esErpMarketingQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when the load produced at least one row; an empty result gives false
		/// without throwing.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Expects an esErpMarketingQuery; InitQuery dereferences the result of this as cast.
			this.InitQuery(query as esErpMarketingQuery);
		}

		#endregion
			
		virtual public ErpMarketing DetachEntity(ErpMarketing entity)
		{
			return base.DetachEntity(entity) as ErpMarketing;
		}
		
		virtual public ErpMarketing AttachEntity(ErpMarketing entity)
		{
			return base.AttachEntity(entity) as ErpMarketing;
		}
		
		virtual public void Combine(ErpMarketingCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer; an item that is not an ErpMarketing comes back as null.
		/// </summary>
		public new ErpMarketing this[int index]
		{
			get { return base[index] as ErpMarketing; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpMarketing);
		}
	}
}
