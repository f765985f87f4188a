using System;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for stock-count rows; the concrete ErpInventarioCollection derives from it.
	/// </summary>
	[Serializable]
	abstract public class esErpInventarioCollection : esEntityCollection
	{
		public esErpInventarioCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpInventarioCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpInventarioQuery query)
		{
			// Results of the query are routed into this collection, which also shares its
			// connection with the query.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;					
		}
	
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True means at least one row was loaded; an empty result returns false and raises no
			// error.
			return (this.RowCount > 0) ? true : false;
		}
		

		/// <summary>
		/// Called by the framework for externally built queries, which must be wired the same way
		/// as ones made here.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpInventarioQuery);
		}
		#endregion
			
		#region Entity Load Helpers
		/// <summary>
		/// Detaches the <c>ErpInventario</c> entity from the collection.  This can be used if the collection
		/// represents a view of the data to detach a single entity.  If the collection and sibling collections 
		/// represent all of the data (just one way to use the collections) this just serves as a temporary disconnect.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual ErpInventario DetachEntity(ErpInventario entity)
		{
			return base.DetachEntity(entity) as ErpInventario;
		}
		
		/// <summary>
		/// Adds an entity to the collection.
		/// </summary>
		/// <param name="entity"></param>
		public virtual ErpInventario AttachEntity(ErpInventario entity)
		{
			return base.AttachEntity(entity) as ErpInventario;
		}	

		
		/// <summary>
		/// Combines the entities of the given collection into this collection.
		/// </summary>
		/// <param name="collection">The collection to combine with this one.</param>
		public virtual void Combine(ErpInventarioCollection collection)
		{
			base.Combine(collection);
		}
		#endregion

		#region esTrackingList Overrides
		/// <summary>
		/// Gets one ErpInventario entity from the collection.  This would usually be called after
		/// GetChangeList() to obtain an array of only the changed entities or entities marked for deletion.
		/// </summary>
		/// <param name="index">The position in the collection of the entity to get.</param>
		/// <returns></returns>
		public new ErpInventario this[int index]
		{
			get
			{
				return base[index] as ErpInventario;
			}
		}
		#endregion

        override public Type GetEntityType()
        {
            return typeof(ErpInventario);
        }
    
	}
}
