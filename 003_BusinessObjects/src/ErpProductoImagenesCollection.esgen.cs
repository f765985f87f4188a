using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoImagenesCollection : esEntityCollection
	{
		public esErpProductoImagenesCollection()
		{

		}
		
		#region Housekeeping methods
		
		override protected string GetCollectionName()
		{
			return "ErpProductoImagenesCollection";
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpProductoImagenesQuery query)
		{
			// Results populate this collection instead of a single entity.
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// An empty result returns false; it is not an error.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast gives null for a query of another type, and InitQuery then fails when
			// it dereferences it.
			this.InitQuery(query as esErpProductoImagenesQuery);
		}
		#endregion
			
		#region Entity Detatch / Attach

		/// <summary>
		/// Detaches an Entity from this Collection.
		/// </summary>
		/// <param name="entity">The Entity to be detached from this Collection.</param>
		/// <returns>The detached Entity.</returns>
		public virtual ErpProductoImagenes DetachEntity(ErpProductoImagenes entity)
		{
			// Returns null if the base hands back an entity of another type.
			return base.DetachEntity(entity) as ErpProductoImagenes;
		}
		
		/// <summary>
		/// Attaches an Entity to this Collection.
		/// </summary>
		/// <param name="entity">The Entity to be attached to this Collection.</param>
		public virtual ErpProductoImagenes AttachEntity(ErpProductoImagenes entity)
		{
			return base.AttachEntity(entity) as ErpProductoImagenes;
		}
		
		#endregion
		
		#region Combine Into Collection
		/// <summary>
		/// Combines the Entities from another collection into this collection.
		/// </summary>
		/// <param name="collection">The collection to combine the Entities from.</param>
		public virtual void Combine(ErpProductoImagenesCollection collection)
		{
			base.Combine(collection);
		}
		
		#endregion
		
		#region Indexers
		public override Type GetEntityType()
		{
			return typeof(ErpProductoImagenes);
		}
		#endregion
		
		#region Array Properties
		
		/// <summary>
		/// "new" hides the base indexer with a typed version; it is read-only.
		/// </summary>
		new public ErpProductoImagenes this[int index]
		{
			get
			{
				return base[index] as ErpProductoImagenes;
			}
		}
		#endregion
	}
}
