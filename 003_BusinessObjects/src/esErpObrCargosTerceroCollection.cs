/*
 * Typed EntitySpaces base class for collections of ErpObrCargosTercero entities. When a query is
 * hooked up, InitQuery gives it the collection's connection and sets OnQueryLoaded as its
 * callback, so loaded rows fill this collection. The remaining members cast base-class results to
 * ErpObrCargosTercero.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public abstract class esErpObrCargosTerceroCollection : esEntityCollection
    {
        public esErpObrCargosTerceroCollection()
        {
        }

        protected override string GetCollectionName()
        {
            return "ErpObrCargosTerceroCollection";
        }

        protected void InitQuery(esErpObrCargosTerceroQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        /// <summary>
        /// Fills the collection from the loaded table and reports true only if it now holds at
        /// least one row.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0);
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // The `as` cast yields null for a query of any other type, and InitQuery would then
            // throw a NullReferenceException on its first line.
            this.InitQuery(query as esErpObrCargosTerceroQuery);
        }

        virtual public ErpObrCargosTercero DetachEntity(ErpObrCargosTercero entity)
        {
            return base.DetachEntity(entity) as ErpObrCargosTercero;
        }
        
        virtual public ErpObrCargosTercero AttachEntity(ErpObrCargosTercero entity)
        {
            return base.AttachEntity(entity) as ErpObrCargosTercero;
        }
        
        virtual public void Combine(ErpObrCargosTerceroCollection collection)
        {
            base.Combine(collection);
        }
        
        /// <summary>
        /// Returns null when the element at index is not an ErpObrCargosTercero.
        /// </summary>
        new public ErpObrCargosTercero this[int index]
        {
            get
            {
                return base[index] as ErpObrCargosTercero;
            }
        }
        
        public override Type GetEntityType()
        {
            return typeof(ErpObrCargosTercero);
        }        
    }
}
