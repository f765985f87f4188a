/*
 * Abstract typed base for collections of ErpTipoRegularizacion. It wires queries so that their
 * results load into the collection, and it wraps base members with casts to the entity type.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public abstract class esErpTipoRegularizacionCollection : esEntityCollection
    {
        public esErpTipoRegularizacionCollection()
        {
        }

        protected override string GetCollectionName()
        {
            return "ErpTipoRegularizacionCollection";
        }

        #region Query Logic
        protected void InitQuery(esErpTipoRegularizacionQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        /// <summary>
        /// Fills the collection from the table; it returns true when at least one row was loaded
        /// and false for an empty result.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }

        protected override void HookupQuery(esDynamicQuery query)
        {
            // The as cast yields null for a query of another type, and InitQuery then throws
            // NullReferenceException when it sets OnLoadDelegate.
            this.InitQuery(query as esErpTipoRegularizacionQuery);
        }
        #endregion

        virtual public ErpTipoRegularizacion DetachEntity(ErpTipoRegularizacion entity)
        {
            return base.DetachEntity(entity) as ErpTipoRegularizacion;
        }

        virtual public ErpTipoRegularizacion AttachEntity(ErpTipoRegularizacion entity)
        {
            return base.AttachEntity(entity) as ErpTipoRegularizacion;
        }

        virtual public void Combine(ErpTipoRegularizacionCollection collection)
        {
            base.Combine(collection);
        }

        /// <summary>
        /// Hides the base indexer with a typed one; an item of another type comes back as null.
        /// </summary>
        new public ErpTipoRegularizacion this[int index]
        {
            get
            {
                return base[index] as ErpTipoRegularizacion;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(ErpTipoRegularizacion);
        }

        //===================================================================
        //  End Of Class
        //===================================================================
    }
}
