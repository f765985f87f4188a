/*
 * Typed EntitySpaces base collection for ErpAlbaranClienteLineas. It hooks each query so that
 * loaded rows fill this collection. Its attach, detach, combine and indexer members wrap the base
 * members and return the entity type.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Xml.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	

	[Serializable]
	abstract public class esErpAlbaranClienteLineasCollection : esEntityCollection
	{
		public esErpAlbaranClienteLineasCollection()
		{
			
		}
		
		protected override string GetCollectionName()
		{
			return "ErpAlbaranClienteLineasCollection";
		}
		
		#region Query Logic
		protected void InitQuery(esErpAlbaranClienteLineasQuery query)
		{
			// Query loads call OnQueryLoaded, which fills this collection from the loaded table.
			query.OnLoadDelegate = this.OnQueryLoaded;
            // The query runs on the same connection as the collection.
            query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only if the load left at least one row; an empty table gives false.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbaranClienteLineasQuery);
		}
		#endregion
		
		
		public virtual ErpAlbaranClienteLineas DetachEntity(ErpAlbaranClienteLineas entity)
		{
			return base.DetachEntity(entity) as ErpAlbaranClienteLineas;
		}
		
		public virtual ErpAlbaranClienteLineas AttachEntity(ErpAlbaranClienteLineas entity)
		{
			return base.AttachEntity(entity) as ErpAlbaranClienteLineas;
		}
		
		public virtual void Combine(ErpAlbaranClienteLineasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpAlbaranClienteLineas this[int index]
		{
			get
			{
				// The as cast yields null for an item that is not an ErpAlbaranClienteLineas.
				return base[index] as ErpAlbaranClienteLineas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlbaranClienteLineas);
		}
	}
}
