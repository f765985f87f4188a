/*
 * Abstract collection of ErpVistaTablasIva entities, loaded through an esErpVistaTablasIvaQuery.
 * HookupQuery passes the query to InitQuery, which points its load callback at OnQueryLoaded and
 * shares the collection's connection. The typed members cast base results to ErpVistaTablasIva.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
	abstract public class esErpVistaTablasIvaCollection : esEntityCollection
	{
		public esErpVistaTablasIvaCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaTablasIvaCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaTablasIvaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

        /// <summary>
        /// Fills the collection from the result table and returns true only when at least one row
        /// arrived.
        /// </summary>
        protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The query must be an esErpVistaTablasIvaQuery; any other type becomes null through
			// the as cast.
			this.InitQuery(query as esErpVistaTablasIvaQuery);
		}
		#endregion
				
		public virtual ErpVistaTablasIva DetachEntity(ErpVistaTablasIva entity)
		{
			return base.DetachEntity(entity) as ErpVistaTablasIva;
		}
		
		public virtual ErpVistaTablasIva AttachEntity(ErpVistaTablasIva entity)
		{
			return base.AttachEntity(entity) as ErpVistaTablasIva;
		}
		
		public virtual void Combine(ErpVistaTablasIvaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaTablasIva this[int index]
		{
			get
			{
				return base[index] as ErpVistaTablasIva;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaTablasIva);
		}
	}
}
