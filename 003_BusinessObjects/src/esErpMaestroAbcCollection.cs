/*
 * Base collection for ErpMaestroAbc entities. HookupQuery passes each dynamic query to InitQuery,
 * which sets the load callback and gives the query the collection's connection. OnQueryLoaded
 * fills the collection and reports whether any row came back. The typed accessors cast base
 * results to ErpMaestroAbc.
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
	abstract public class esErpMaestroAbcCollection : esEntityCollection
	{
        public esErpMaestroAbcCollection() 
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpMaestroAbcCollection";
		}

        #region Query Logic
		protected void InitQuery(esErpMaestroAbcQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row was loaded, false when the result is empty.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpMaestroAbcQuery; any other type becomes null through `as`
			// before InitQuery uses it.
			this.InitQuery(query as esErpMaestroAbcQuery);
		}
		#endregion

		#region Entity Collection Convenience accessors
		public virtual ErpMaestroAbc DetachEntity(ErpMaestroAbc entity)
		{
			return base.DetachEntity(entity) as ErpMaestroAbc;
		}

		public virtual ErpMaestroAbc AttachEntity(ErpMaestroAbc entity)
		{
			return base.AttachEntity(entity) as ErpMaestroAbc;
		}
		
		public virtual void Combine(ErpMaestroAbcCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpMaestroAbc this[int index]
		{
			get
			{
				// Yields null instead of throwing when the item at that index is not an
				// ErpMaestroAbc.
				return base[index] as ErpMaestroAbc;
			}
		}
		#endregion

        override public Type GetEntityType()
        {
            return typeof(ErpMaestroAbc);
        }
    }
}
