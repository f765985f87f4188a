/*
 * Holds many rows of the view as a typed EntitySpaces collection. A query passed to HookupQuery is
 * wired through InitQuery, so its loaded table reaches OnQueryLoaded over the collection's
 * connection. The indexer, AttachEntity, DetachEntity and Combine narrow base-class results to
 * ErpVistaPiezasRegularizacion.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasRegularizacionCollection : esEntityCollection
	{
		public esErpVistaPiezasRegularizacionCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpVistaPiezasRegularizacionCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpVistaPiezasRegularizacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Unlike the single entity, any row count is accepted; the result is true only when at
		/// least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		override protected void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpVistaPiezasRegularizacionQuery; any other type becomes
			// null through the as-cast, and InitQuery then throws NullReferenceException.
			this.InitQuery(query as esErpVistaPiezasRegularizacionQuery);
		}
		#endregion
		
        virtual public ErpVistaPiezasRegularizacion DetachEntity(ErpVistaPiezasRegularizacion entity)
        {
            return base.DetachEntity(entity) as ErpVistaPiezasRegularizacion;
        }
        
        virtual public ErpVistaPiezasRegularizacion AttachEntity(ErpVistaPiezasRegularizacion entity)
        {
            return base.AttachEntity(entity) as ErpVistaPiezasRegularizacion;
        }
        
        virtual public void Combine(ErpVistaPiezasRegularizacionCollection collection)
        {
            base.Combine(collection);
        }
        
        new public ErpVistaPiezasRegularizacion this[int index]
        {
            get
            {
                return base[index] as ErpVistaPiezasRegularizacion;
            }
        }
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaPiezasRegularizacion);
		}
	}
}
