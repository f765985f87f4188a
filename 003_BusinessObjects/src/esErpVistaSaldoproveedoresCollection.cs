/*
 * Base collection of supplier balance rows. HookupQuery passes a query to InitQuery, which points
 * the query's results at OnQueryLoaded and shares the collection's connection. OnQueryLoaded fills
 * the collection from the DataTable. Typed wrappers over the base members return
 * ErpVistaSaldoproveedores items.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSaldoproveedoresCollection : esEntityCollection
	{
		public esErpVistaSaldoproveedoresCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpVistaSaldoproveedoresCollection";
		}
    
        #region Query Logic
		protected void InitQuery(esErpVistaSaldoproveedoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row was loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast turns a query of any other type into null before it reaches InitQuery.
		/// </summary>
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaSaldoproveedoresQuery);
		}
		#endregion
		
		#region Static Quick Access Methods
        /// <summary>
        /// The as cast yields null if the base result is not an ErpVistaSaldoproveedores.
        /// </summary>
        public virtual ErpVistaSaldoproveedores DetachEntity(ErpVistaSaldoproveedores entity)
        {
            return base.DetachEntity(entity) as ErpVistaSaldoproveedores;
        }
        
        public virtual ErpVistaSaldoproveedores AttachEntity(ErpVistaSaldoproveedores entity)
        {
            return base.AttachEntity(entity) as ErpVistaSaldoproveedores;
        }
        
        public virtual void Combine(ErpVistaSaldoproveedoresCollection collection)
        {
            base.Combine(collection);
        }
        
        /// <summary>
        /// Read-only typed indexer that hides the base one; it uses the same as-cast rule.
        /// </summary>
        new public ErpVistaSaldoproveedores this[int index]
        {
            get
            {
                return base[index] as ErpVistaSaldoproveedores;
            }
        }
        #endregion
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaSaldoproveedores);
		}
	}
}
