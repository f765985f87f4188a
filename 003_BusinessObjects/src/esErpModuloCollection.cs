/*
 * Base collection of ErpModulo entities, with the same wiring as the marketing collection.
 * HookupQuery passes an esErpModuloQuery to InitQuery, which sets the load callback and shares the
 * connection. OnQueryLoaded then fills the collection and reports whether any rows came back.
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
	abstract public class esErpModuloCollection : esEntityCollection
	{
		public esErpModuloCollection()
		{}
		#region Delegate methods

		
		protected override string GetCollectionName()
        {
            return "ErpModuloCollection";
        }

		protected void InitQuery(esErpModuloQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false without throwing.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpModuloQuery);
		}

		#endregion
			
		virtual public ErpModulo DetachEntity(ErpModulo entity)
		{
			return base.DetachEntity(entity) as ErpModulo;
		}
		
		virtual public ErpModulo AttachEntity(ErpModulo entity)
		{
			return base.AttachEntity(entity) as ErpModulo;
		}
		
		virtual public void Combine(ErpModuloCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer with a typed one; items that are not ErpModulo come back as null.
		/// </summary>
		public new ErpModulo this[int index]
		{
			get { return base[index] as ErpModulo; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpModulo);
		}
	}
}
