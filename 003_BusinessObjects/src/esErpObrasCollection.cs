/*
 * Typed EntitySpaces collection base for ErpObras entities. It narrows the base collection's
 * indexer, attach, detach and combine members to ErpObras, and hooks each query so its loaded rows
 * fill this collection.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
 	using BusinessObjects;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[Serializable]
	abstract public class esErpObrasCollection : esEntityCollection
	{
		public esErpObrasCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpObrasCollection";
		} 

		#region Query Logic
		protected void InitQuery(esErpObrasQuery query)
		{
			// Query results come back through OnQueryLoaded, and the query shares this
			// collection's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the loaded table produced at least one row.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpObrasQuery);
		}
		#endregion
			
		public virtual ErpObras DetachEntity(ErpObras entity)
		{
			return base.DetachEntity(entity) as ErpObras;
		}
		
		public virtual ErpObras AttachEntity(ErpObras entity)
		{
			return base.AttachEntity(entity) as ErpObras;
		}
		
		public virtual void Combine(ErpObrasCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpObras this[int index]
		{
			get
			{
				// The "as" cast yields null for an item that is not an ErpObras.
				return base[index] as ErpObras;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpObras);
		}
	}
}
