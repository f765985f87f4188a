/*
 * Base collection for ErpTpvVirtualPiezas entities. It names the collection and wires queries so
 * their results fill this collection. It also offers typed wrappers over the base attach, detach,
 * combine and index operations.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpTpvVirtualPiezasCollection : esEntityCollection
    {
        public esErpTpvVirtualPiezasCollection()
        {
        }
        
        #region Abstract Properties
        protected override string GetCollectionName()
        {
            return "ErpTpvVirtualPiezasCollection";
        }
        #endregion

        #region Protected Init Methods
        /// <summary>
        /// Points the query's load callback at this collection and gives the query the collection's
        /// connection.
        /// </summary>
        protected void InitQuery(esErpTpvVirtualPiezasQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            // True when the collection holds at least one row after populating.
            return (this.RowCount > 0) ? true : false;
        }

        /// <summary>
        /// Called by the base with an untyped query and expects an esErpTpvVirtualPiezasQuery; a
        /// query of any other type becomes null through the as cast.
        /// </summary>
        protected override void HookupQuery(esDynamicQuery query)
        {
            this.InitQuery(query as esErpTpvVirtualPiezasQuery);
        }        
        #endregion

        #region Public Properties

        virtual public ErpTpvVirtualPiezas DetachEntity(ErpTpvVirtualPiezas entity)
        {
            return base.DetachEntity(entity) as ErpTpvVirtualPiezas;
        }

        virtual public ErpTpvVirtualPiezas AttachEntity(ErpTpvVirtualPiezas entity)
        {
            return base.AttachEntity(entity) as ErpTpvVirtualPiezas;
        }
        
        virtual public void Combine(ErpTpvVirtualPiezasCollection collection)
        {
            base.Combine(collection);
        }
        
        /// <summary>
        /// Hides the base indexer to return the typed entity; the as cast gives null for an element
        /// of another type.
        /// </summary>
        new public ErpTpvVirtualPiezas this[int index]
        {
            get
            {
                return base[index] as ErpTpvVirtualPiezas;
            }
        }
        public override Type GetEntityType()
        {
            return typeof(ErpTpvVirtualPiezas);
        }
        #endregion
    }
}
