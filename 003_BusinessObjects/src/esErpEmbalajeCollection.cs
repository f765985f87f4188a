/*
 * Abstract typed collection of ErpEmbalaje entities, built the same way as the documents
 * collection. HookupQuery wires each query through InitQuery, so results return via OnQueryLoaded
 * and share the collection's connection. The indexer and the attach, detach and combine methods
 * cast the base results to ErpEmbalaje.
 */
using System;
using System.Data;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEmbalajeCollection : esEntityCollection
	{
		public esErpEmbalajeCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpEmbalajeCollection";
		}

        #region Query Logic
        protected void InitQuery(esErpEmbalajeQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True only when at least one row was loaded, so an empty result returns false.
            return (this.RowCount > 0) ? true : false;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // The as cast yields null unless the query is an esErpEmbalajeQuery.
            this.InitQuery(query as esErpEmbalajeQuery);
        }
        #endregion

        virtual public ErpEmbalaje DetachEntity(ErpEmbalaje entity)
        {
            return base.DetachEntity(entity) as ErpEmbalaje;
        }
        
        virtual public ErpEmbalaje AttachEntity(ErpEmbalaje entity)
        {
            return base.AttachEntity(entity) as ErpEmbalaje;
        }
        
        virtual public void Combine(ErpEmbalajeCollection collection)
        {
            base.Combine(collection);
        }
        
        new public ErpEmbalaje this[int index]
        {
            get
            {
                // Returns null instead of throwing when the stored item is not an ErpEmbalaje.
                return base[index] as ErpEmbalaje;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpEmbalaje);
		}

	}
}
