/*
 * Abstract typed base for ErpVistaAuxSaldoclientesPdtefacturarCollection. It hooks queries so that
 * their loaded tables fill this collection. It also narrows the base members (indexer, attach,
 * detach, combine, entity type) to the concrete entity type.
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
	abstract public class esErpVistaAuxSaldoclientesPdtefacturarCollection : esEntityCollection
	{
		public esErpVistaAuxSaldoclientesPdtefacturarCollection()
		{
		}

        /// <summary>
        /// Returns the name of the DataTable that the object uses to create the collection.
        /// </summary>
        protected override string GetCollectionName()
        {
			// Fixed DataTable name for the collection.
			return "ErpVistaAuxSaldoclientesPdtefacturarCollection";
        }
        
        #region Query Logic
		protected void InitQuery(esErpVistaAuxSaldoclientesPdtefacturarQuery query)
		{
			// Loaded tables come back through OnQueryLoaded, and the query uses this collection's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the load produced at least one row; an empty result returns false.
			return (this.RowCount > 0) ? true : false;		
		}
		#endregion	
	
		#region Housekeeping methods
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of another type becomes null through the as cast, and InitQuery then throws
			// on it.
			this.InitQuery(query as esErpVistaAuxSaldoclientesPdtefacturarQuery);
		}
		#endregion		
		
        public virtual ErpVistaAuxSaldoclientesPdtefacturar DetachEntity(ErpVistaAuxSaldoclientesPdtefacturar entity)
        {
            return base.DetachEntity(entity) as ErpVistaAuxSaldoclientesPdtefacturar;
        }
        
        public virtual ErpVistaAuxSaldoclientesPdtefacturar AttachEntity(ErpVistaAuxSaldoclientesPdtefacturar entity)
        {
            return base.AttachEntity(entity) as ErpVistaAuxSaldoclientesPdtefacturar;
        }
        
        /// <summary>
        /// Combines data from the provided collection into the current instance.
        /// </summary>
        /// <param name="collection"></param>
        public virtual void Combine(ErpVistaAuxSaldoclientesPdtefacturarCollection collection)
        {
            base.Combine(collection);
        }
		
		public ErpVistaAuxSaldoclientesPdtefacturar this[int index]
		{
			// Returns null rather than throwing if the item is not of the concrete type.
			get { return base[index] as ErpVistaAuxSaldoclientesPdtefacturar; }
		}
		
        public override Type GetEntityType()
        {
            return typeof(ErpVistaAuxSaldoclientesPdtefacturar);
        }
    }
}
