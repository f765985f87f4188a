/*
 * Abstract typed collection of ErpDocumentos entities. HookupQuery passes each query it receives
 * through InitQuery, so loaded rows return via OnQueryLoaded and fill the collection. The typed
 * indexer and the attach, detach and combine methods pass through to the base class and cast the
 * results to ErpDocumentos.
 */
using System;
using System.Data;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDocumentosCollection : esEntityCollection
	{
		public esErpDocumentosCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpDocumentosCollection";
		}

        #region Query Logic
        protected void InitQuery(esErpDocumentosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True when at least one row was loaded; an empty result returns false.
            return (this.RowCount > 0) ? true : false;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // Expects an esErpDocumentosQuery; the as cast yields null for a query of any other
            // type.
            this.InitQuery(query as esErpDocumentosQuery);
        }
        #endregion

        virtual public ErpDocumentos DetachEntity(ErpDocumentos entity)
        {
            return base.DetachEntity(entity) as ErpDocumentos;
        }
        
        virtual public ErpDocumentos AttachEntity(ErpDocumentos entity)
        {
            return base.AttachEntity(entity) as ErpDocumentos;
        }
        
        virtual public void Combine(ErpDocumentosCollection collection)
        {
            base.Combine(collection);
        }
        
        new public ErpDocumentos this[int index]
        {
            get
            {
                // The as cast returns null instead of throwing when the stored item is not an
                // ErpDocumentos.
                return base[index] as ErpDocumentos;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpDocumentos);
		}

	}
}
