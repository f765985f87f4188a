/*
 * Base collection for chat-view entities: it wires each query so a loaded table fills the
 * collection, and adds typed wrappers over the untyped base collection operations.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaChatCollection : esEntityCollection
	{
		public esErpVistaChatCollection() {}

		protected override string GetCollectionName()
		{
			return "ErpVistaChatCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaChatQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row was loaded; an empty result returns
			// false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The base passes a general query in, and the as cast expects an esErpVistaChatQuery
			// so that InitQuery can wire it.
			this.InitQuery(query as esErpVistaChatQuery);
		}
		#endregion
		
		virtual public ErpVistaChat DetachEntity(ErpVistaChat entity)
		{
			return base.DetachEntity(entity) as ErpVistaChat;
		}
		
		virtual public ErpVistaChat AttachEntity(ErpVistaChat entity)
		{
			return base.AttachEntity(entity) as ErpVistaChat;
		}
		
		virtual public void Combine(ErpVistaChatCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaChat this[int index]
		{
			get
			{
				// Hides the base indexer with a typed read-only one; the as cast yields null for
				// an item of another type.
				return base[index] as ErpVistaChat;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaChat);
		}
	}
}
