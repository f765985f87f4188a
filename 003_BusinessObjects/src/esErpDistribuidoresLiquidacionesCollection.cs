using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for settlements; it routes query results into the collection and has typed
	/// wrappers over the base methods.
	/// </summary>
	[Serializable]
	abstract public class esErpDistribuidoresLiquidacionesCollection : esEntityCollection
	{
		public esErpDistribuidoresLiquidacionesCollection()
		{
		}

		/// <summary>
		/// Returns the CollectionName as a string, useful for data binding.
		/// </summary>
		protected override string GetCollectionName()
		{
			// This name is used for data binding and must match the concrete class name.
			return "ErpDistribuidoresLiquidacionesCollection";
		}

		/// <summary>
		/// Hooks the query's load callback and connection up to this collection.
		/// </summary>
		/// <param name="query">The query to initialize.</param>
		protected void InitQuery(esErpDistribuidoresLiquidacionesQuery query)
		{
			// Without these two assignments the query would have no connection and its results
			// would not reach the collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			// Loaded rows fill the collection; the method returns true only if at least one row
			// exists.
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		#region QueryBuilder
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// Queries built elsewhere and handed to the collection get the same hooks; a query of
			// another type casts to null here.
			this.InitQuery(query as esErpDistribuidoresLiquidacionesQuery);
		}
		#endregion
		
		#region Casting Methods

		public virtual ErpDistribuidoresLiquidaciones DetachEntity(ErpDistribuidoresLiquidaciones entity)
		{
			// The removed entity is no longer tracked by this collection when it is saved.
			return base.DetachEntity(entity) as ErpDistribuidoresLiquidaciones;
		}

		/// <summary>
		/// Attaches the specified ErpDistribuidoresLiquidaciones entity to the collection.
		/// </summary>
		/// <param name="entity">Entity to operate on.</param>
		/// <returns>Returns an instance either of ErpDistribuidoresLiquidaciones, or null if none exists.</returns>
		public virtual ErpDistribuidoresLiquidaciones AttachEntity(ErpDistribuidoresLiquidaciones entity)
		{
			return base.AttachEntity(entity) as ErpDistribuidoresLiquidaciones;
		}

		/// <summary>
		/// Joins the collection with another one, by concatenating the two data tables of the collections.
		/// </summary>
		/// <param name="collection">The collection to combine with.</param>
		public virtual void Combine(ErpDistribuidoresLiquidacionesCollection collection)
		{
			// Rows from the other collection are appended to this one.
			base.Combine(collection);
		}

		/// <summary>
		/// Gets the ErpDistribuidoresLiquidaciones object at the specified index
		/// </summary>
		public ErpDistribuidoresLiquidaciones this[int index]
		{
			// The cast gives null if the item at that index is not ErpDistribuidoresLiquidaciones.
			get { return base[index] as ErpDistribuidoresLiquidaciones; }
		}
		
		/// <summary>
		/// Returns the type associated with the collection
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidoresLiquidaciones);
		}
		#endregion
	}
}
