/*
 * Base for ErpMenuLiteCollection that wires queries to the collection and casts framework results
 * to ErpMenuLite. HookupQuery and InitQuery give a query this collection's connection and point
 * its load callback at OnQueryLoaded, which fills the collection from the result table.
 */
using System;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{	
	[Serializable]
	abstract public class esErpMenuLiteCollection : esEntityCollection
	{
		public esErpMenuLiteCollection()
		{

		}
		
		#region Events
		
		protected override string GetCollectionName()
        {
            return "ErpMenuLiteCollection";
        }

		protected void InitQuery(esErpMenuLiteQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true when at least one row was loaded and false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpMenuLiteQuery);
		}
		
		#endregion

	
		#region Casting Method
	

		public virtual ErpMenuLite DetachEntity(ErpMenuLite entity)
        {
            return base.DetachEntity(entity) as ErpMenuLite;
        }
        
        public virtual ErpMenuLite AttachEntity(ErpMenuLite entity)
        {
            return base.AttachEntity(entity) as ErpMenuLite;
        }
		
        public virtual void Combine(ErpMenuLiteCollection collection)
        {
            base.Combine(collection);
        }

        /// <summary>
        /// Hides the base indexer so callers get ErpMenuLite directly; the as cast yields null for
        /// other types.
        /// </summary>
        new public ErpMenuLite this[int index]
        {
            get { return base[index] as ErpMenuLite; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpMenuLite);
		}
		#endregion
	}
}
