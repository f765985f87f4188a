/*
 * Base collection for ErpLineaembalaje entities. HookupQuery passes each dynamic query to
 * InitQuery, which sets the load callback and gives the query the collection's connection.
 * OnQueryLoaded fills the collection from the returned table and reports whether any row arrived.
 * The typed accessors cast base results to ErpLineaembalaje.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpLineaembalajeCollection : esEntityCollection
	{
        public esErpLineaembalajeCollection() 
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpLineaembalajeCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpLineaembalajeQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpLineaembalajeQuery; for any other type, `as` yields null
			// and InitQuery then dereferences null.
			this.InitQuery(query as esErpLineaembalajeQuery);
		}
		#endregion

		#region Entity Collection Convenience accessors
		public virtual ErpLineaembalaje DetachEntity(ErpLineaembalaje entity)
		{
			return base.DetachEntity(entity) as ErpLineaembalaje;
		}

		public virtual ErpLineaembalaje AttachEntity(ErpLineaembalaje entity)
		{
			return base.AttachEntity(entity) as ErpLineaembalaje;
		}
		
		public virtual void Combine(ErpLineaembalajeCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpLineaembalaje this[int index]
		{
			get
			{
				// `as` gives null, not an exception, when the item at that index is not an
				// ErpLineaembalaje.
				return base[index] as ErpLineaembalaje;
			}
		}
		#endregion

        override public Type GetEntityType()
        {
            return typeof(ErpLineaembalaje);
        }
    }
}
