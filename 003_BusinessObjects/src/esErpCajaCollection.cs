/*
 * Typed abstract base for ErpCaja collections on EntitySpaces. It names the collection, narrows
 * the base attach, detach, combine and indexer results to ErpCaja, and wires any query to the
 * collection so that loading the query fills it.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpCajaCollection : esEntityCollection
    {
        public esErpCajaCollection()
        {

        }

        protected override string GetCollectionName()
        {
            return "ErpCajaCollection";
        }

        #region Query Logic
        /// <summary>
        /// Routes the query's loaded DataTable to OnQueryLoaded and gives the query this
        /// collection's connection.
        /// </summary>
        protected void InitQuery(esErpCajaQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;            
            query.es.Connection = ((IEntityCollection)this).Connection;
        }
        
        /// <summary>
        /// Fills the collection from the table. It returns true when at least one row was loaded
        /// and false on an empty result.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
        {
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }		
        #endregion

        protected override void HookupQuery(esDynamicQuery query)
        {
            // A query of another type becomes null through the as cast before InitQuery receives
            // it.
            this.InitQuery(query as esErpCajaQuery);
        }

        public virtual ErpCaja DetachEntity(ErpCaja entity)
        {
            return base.DetachEntity(entity) as ErpCaja;
        }
        
        public virtual ErpCaja AttachEntity(ErpCaja entity)
        {
            return base.AttachEntity(entity) as ErpCaja;
        }

        public virtual void Combine(ErpCajaCollection collection)
        {
            base.Combine(collection as esEntityCollection);
        }

        public ErpCaja this[int index]
        {
            get
            {
                return base[index] as ErpCaja;
            }
        }

        public override Type GetEntityType()
        {
            return typeof(ErpCaja);
        }
    }
}
