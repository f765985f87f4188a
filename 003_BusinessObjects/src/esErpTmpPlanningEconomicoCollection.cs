/*
 * Base for the collection of ErpTmpPlanningEconomico entities, built the same way as
 * esErpTmpOfertasMultiplesCollection. InitQuery gives each query this collection's load callback
 * and connection. OnQueryLoaded fills the collection and reports whether any row arrived. The
 * remaining members are typed casts over esEntityCollection.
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
	public abstract class esErpTmpPlanningEconomicoCollection : esEntityCollection
	{
		public esErpTmpPlanningEconomicoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpTmpPlanningEconomicoCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpTmpPlanningEconomicoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			
			// An empty result returns false rather than raising an error.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpTmpPlanningEconomicoQuery);
		}
		#endregion
		
		
		public virtual ErpTmpPlanningEconomico DetachEntity(ErpTmpPlanningEconomico entity)
		{
			return base.DetachEntity(entity) as ErpTmpPlanningEconomico;
		}
		
		public virtual ErpTmpPlanningEconomico AttachEntity(ErpTmpPlanningEconomico entity)
		{
			return base.AttachEntity(entity) as ErpTmpPlanningEconomico;
		}
		
		public virtual void Combine(ErpTmpPlanningEconomicoCollection collection)
		{
			base.Combine(collection);
		}
		
        /// <summary>
        /// Hides the untyped base indexer; an element that is not an ErpTmpPlanningEconomico comes
        /// back as null instead of throwing.
        /// </summary>
        public new ErpTmpPlanningEconomico this[int index]
        {
            get { return base[index] as ErpTmpPlanningEconomico; }
        }

		public override Type GetEntityType()
		{
			return typeof(ErpTmpPlanningEconomico);
		}
	}
}
