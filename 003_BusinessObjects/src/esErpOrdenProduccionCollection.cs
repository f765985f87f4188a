/*
 * Base collection of production-order entities. InitQuery gives a query this collection's
 * connection and routes its result table to OnQueryLoaded, which fills the collection. The typed
 * wrappers cast the base results to ErpOrdenProduccion.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpOrdenProduccionCollection : esEntityCollection
    {
		public esErpOrdenProduccionCollection()
		{			
		}

		protected override string GetCollectionName()
		{
			return "ErpOrdenProduccionCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpOrdenProduccionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{	
			this.PopulateCollection(table);
			// Returns true when the query produced at least one row; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

        protected override void HookupQuery(esDynamicQuery query)
        {
            // If the query is not an esErpOrdenProduccionQuery, the as cast passes null to
            // InitQuery.
            this.InitQuery(query as esErpOrdenProduccionQuery);
        }
		#endregion
				
		virtual public ErpOrdenProduccion DetachEntity(ErpOrdenProduccion entity)
		{
			return base.DetachEntity(entity) as ErpOrdenProduccion;
		}
		
		virtual public ErpOrdenProduccion AttachEntity(ErpOrdenProduccion entity)
		{
			return base.AttachEntity(entity) as ErpOrdenProduccion;
		}
		
		virtual public void Combine(ErpOrdenProduccionCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpOrdenProduccion this[int index]
		{
			get
			{
				// The as cast yields null, not an exception, when the stored item is not an
				// ErpOrdenProduccion.
				return base[index] as ErpOrdenProduccion;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpOrdenProduccion);
		}
    }
}
