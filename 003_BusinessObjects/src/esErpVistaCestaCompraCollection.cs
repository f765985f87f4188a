/*
 * Base class for the ErpVistaCestaCompra collection. It connects a query to the collection's
 * connection and load callback, and wraps base operations so they return ErpVistaCestaCompra
 * entities.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaCompraCollection : esEntityCollection
	{
		public esErpVistaCestaCompraCollection()
		{

		}

        protected override string GetCollectionName()
        {
            return "ErpVistaCestaCompraCollection";
        }

        #region Query Logic
        /// <summary>
        /// Makes the query hand its loaded DataTable back to OnQueryLoaded and run on the same
        /// connection as the collection.
        /// </summary>
        protected void InitQuery(esErpVistaCestaCompraQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row arrived,
		/// so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);				
			return (this.RowCount > 0) ? true : false;
		}		

		/// <summary>
		/// Takes a generic query through the same wiring; the as cast passes null to InitQuery if
		/// the query is of another type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaCestaCompraQuery);
		}
		#endregion
				
		
		// Override DetachEntity so the type is correct
		public virtual ErpVistaCestaCompra DetachEntity(ErpVistaCestaCompra entity)
		{
			return base.DetachEntity(entity) as ErpVistaCestaCompra;
		}
		
		// Override AttachEntity so the type is correct
		public virtual ErpVistaCestaCompra AttachEntity(ErpVistaCestaCompra entity)
		{
			return base.AttachEntity(entity) as ErpVistaCestaCompra;
		}
		
		// Override Combine so the type is correct
		public virtual void Combine(ErpVistaCestaCompraCollection collection)
		{
			base.Combine(collection);
		}

        /// <summary>
        /// Read-only indexer that casts the base element with as, giving null for an element of
        /// another type.
        /// </summary>
        public ErpVistaCestaCompra this[int index]
        {
            get
            {
                return base[index] as ErpVistaCestaCompra;
            }
        }				
		
		override public Type GetEntityType()
        {
            return typeof(ErpVistaCestaCompra);
        }
		
	}	
}
