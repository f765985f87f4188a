/*
 * Typed EntitySpaces collection base for LogErpAlbaranProveedor entities. The framework passes
 * each query to HookupQuery. InitQuery then sets the load callback and gives the query this
 * collection's connection, and OnQueryLoaded fills the collection from the returned table.
 */
using System;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esLogErpAlbaranProveedorCollection : EntitySpaces.Core.esEntityCollection
	{
		public esLogErpAlbaranProveedorCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "LogErpAlbaranProveedorCollection";
		}
		
		protected void InitQuery(esLogErpAlbaranProveedorQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((EntitySpaces.Core.IEntityCollection)this).Connection;
		}
		
		#region Query Logic
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the loaded table produced at least one entity.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast, and InitQuery then
			// throws NullReferenceException.
			this.InitQuery(query as esLogErpAlbaranProveedorQuery);
		}
		#endregion

		public virtual LogErpAlbaranProveedor DetachEntity(LogErpAlbaranProveedor entity)
		{
			return base.DetachEntity(entity) as LogErpAlbaranProveedor;
		}
		
		public virtual LogErpAlbaranProveedor AttachEntity(LogErpAlbaranProveedor entity)
		{
			return base.AttachEntity(entity) as LogErpAlbaranProveedor;
		}
		
		/// <summary>
		/// Combines data from the provided collection into this collection.
		/// </summary>
		/// <param name="collection">Collection to combine from.</param>
		public virtual void Combine(LogErpAlbaranProveedorCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Hides the base indexer to return the typed entity. An element of another type comes back
		/// as null.
		/// </summary>
		new public LogErpAlbaranProveedor this[int index]
		{
			get
			{
				return base[index] as LogErpAlbaranProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(LogErpAlbaranProveedor);
		}
	}
}
