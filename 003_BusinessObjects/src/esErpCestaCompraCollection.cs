using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCestaCompraCollection : esEntityCollection
	{
		public esErpCestaCompraCollection()
		{  }

		protected override string GetCollectionName()
		{
			return "ErpCestaCompraCollection";
		}
		
		protected void InitQuery(esErpCestaCompraQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded; 
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		#region Protected Overridable Methods
		protected bool OnQueryLoaded(DataTable table)
		{ 
			this.PopulateCollection(table);
			// A load with no rows returns false; the collection is filled either way.
			return this.RowCount > 0 ? true : false;
		}
		#endregion
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast turns a query of any other type into null, which would fail inside
			// InitQuery.
			this.InitQuery(query as esErpCestaCompraQuery);
		}

	
		/// <summary>
		/// Detaches an entity from the collection.
		/// </summary>
		/// <param name="entity">The entity instance to be removed from the collection.</param>
		/// <returns>The entity that was detached from the collection.</returns>
		virtual public new ErpCestaCompra DetachEntity(ErpCestaCompra entity)
		{
			return base.DetachEntity(entity) as ErpCestaCompra;
		}

		/// <summary>
		/// Attaches an entity to the collection.
		/// </summary>
		/// <param name="entity">The entity instance to be attached to the collection.</param>
		virtual public new ErpCestaCompra AttachEntity(ErpCestaCompra entity)
		{
			return base.AttachEntity(entity) as ErpCestaCompra;
		}
		
		
		/// <summary>
		/// Overrides the Combine function to only combine ErpCestaCompra objects into this collection.
		/// </summary>
		/// <param name="collection">An ErpCestaCompraCollection to combine with this one.</param>
		virtual public new void Combine(ErpCestaCompraCollection collection)
		{
			// The parameter type limits Combine to ErpCestaCompra collections at compile time; the
			// merge itself is done by the base.
			base.Combine(collection);
		}

		/// <summary>
		/// Indexer property for the ErpCestaCompraCollection collection.
		/// </summary>
		public ErpCestaCompra this[int index]
		{
			// Returns null if the element at this index is not an ErpCestaCompra.
			get { return base[index] as ErpCestaCompra; }
		}


		/// <summary>
		/// Gets the Type of entity this collection contains
		/// </summary>
		public override Type GetEntityType() { return typeof(ErpCestaCompra); }
	}
}
