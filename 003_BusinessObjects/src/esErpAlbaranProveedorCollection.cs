using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbaranProveedorCollection : esEntityCollection
	{
		public esErpAlbaranProveedorCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpAlbaranProveedorCollection";
		}
	
		#region Query Logic
		protected void InitQuery(esErpAlbaranProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			// The query borrows this collection's connection, so loading runs on the same
			// connection as the collection.
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Returns true only when the loaded table yielded at least one row, so an empty result
			// reports the load as not found.
			return (this.RowCount > 0) ? true : false;
		}
	
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The cast gives null for any query that is not an esErpAlbaranProveedorQuery, and
			// InitQuery then fails on the null.
			this.InitQuery(query as esErpAlbaranProveedorQuery);
		}
		#endregion
			
		#region Collection Management		
		#region DetachEntity
		/// <summary>
		/// Detached an entity from the collection
		/// </summary>
		/// <param name="entity">A reference to an entity in this collection to detach.</param>
		/// <returns>returns the entity that was detached.</returns>
		public virtual ErpAlbaranProveedor DetachEntity(ErpAlbaranProveedor entity)
		{
			return base.DetachEntity(entity) as ErpAlbaranProveedor;
		}
		#endregion
		
		#region AttachEntity
		
		/// <summary>
		/// Attaches an entity to the collection.
		/// </summary>
		/// <param name="entity">A reference to an entity that will be attached to this collection.</param>
		public virtual ErpAlbaranProveedor AttachEntity(ErpAlbaranProveedor entity)
		{
			return base.AttachEntity(entity) as ErpAlbaranProveedor;
		}
		#endregion
		
		public virtual void Combine(ErpAlbaranProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion
		
		/// <summary>
		/// Hides the base indexer; a slot holding another entity type reads as null, not a cast
		/// error.
		/// </summary>
		new public ErpAlbaranProveedor this[int index]
		{
			get
			{
				return base[index] as ErpAlbaranProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpAlbaranProveedor);
		}
	}
}
