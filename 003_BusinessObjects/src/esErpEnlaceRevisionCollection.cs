/*
 * Base collection for ERP_ENLACE_REVISION rows. InitQuery wires a query so that its loaded table
 * is passed to OnQueryLoaded, which fills the collection. HookupQuery lets the base class request
 * this wiring for a dynamic query. The remaining methods wrap base operations and cast their
 * results to ErpEnlaceRevision.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ENLACE_REVISION' table
	/// </summary>

	[Serializable]
	public abstract class esErpEnlaceRevisionCollection : esEntityCollection
	{
		public esErpEnlaceRevisionCollection()
		{

		}	
		
		protected override string GetCollectionName()
		{
			return "ErpEnlaceRevisionCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpEnlaceRevisionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
		    
		    // True when the load produced at least one row; false for an empty result.
		    return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{	
			// The as cast yields null for a query that is not an esErpEnlaceRevisionQuery.
			this.InitQuery(query as esErpEnlaceRevisionQuery);
		}
		#endregion

		#region Entity Events

        
        
        #endregion
	
		#region Collection Methods

		public virtual ErpEnlaceRevision DetachEntity(ErpEnlaceRevision entity)
		{
			return base.DetachEntity(entity) as ErpEnlaceRevision;
		}
		
	    public virtual ErpEnlaceRevision AttachEntity(ErpEnlaceRevision entity)
	    {
	        return base.AttachEntity(entity) as ErpEnlaceRevision;
	    }
		
		public virtual void Combine(ErpEnlaceRevisionCollection collection)
	    {
	        base.Combine(collection);
	    }

        /// <summary>
        /// Hides the base indexer so it returns the typed entity. The as cast yields null if the
        /// stored item is of another type.
        /// </summary>
        new public ErpEnlaceRevision this[int index]
        {
            get
            {
                return base[index] as ErpEnlaceRevision;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(ErpEnlaceRevision);
        }

		#endregion
	}
}
