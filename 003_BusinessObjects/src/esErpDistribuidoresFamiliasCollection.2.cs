using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for family commission rows; it routes query results in and has typed
	/// wrappers over the base methods.
	/// </summary>
	[Serializable]
	abstract public class esErpDistribuidoresFamiliasCollection : esEntityCollection
	{
		public esErpDistribuidoresFamiliasCollection()
		{
		}

		/// <summary>
		/// Returns the CollectionName as a string, useful for data binding.
		/// </summary>
		protected override string GetCollectionName()
		{
			// Used for data binding; must match the concrete class name.
			return "ErpDistribuidoresFamiliasCollection";
		}

		/// <summary>
		/// Hooks the query's load callback and connection up to this collection.
		/// </summary>
		/// <param name="query">The query to initialize.</param>
		protected void InitQuery(esErpDistribuidoresFamiliasQuery query)
		{
			// The callback and connection must be set before Load, or the results are not added
			// here.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when at least one row was loaded; an empty result gives false, not
			// an error.
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		#region QueryBuilder
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// A query of another type casts to null, and InitQuery then throws
			// NullReferenceException.
			this.InitQuery(query as esErpDistribuidoresFamiliasQuery);
		}
		#endregion
		
		#region Casting Methods

		/// <summary>
		/// Detaches the specified ErpDistribuidoresFamilias entity from the current collection.
		/// </summary>
		/// <param name="entity">The ErpDistribuidoresFamilias instance that should be detached from the collection.</param>
		/// <returns>Returns the detached ErpDistribuidoresFamilias instance.</returns>
		public virtual ErpDistribuidoresFamilias DetachEntity(ErpDistribuidoresFamilias entity)
		{
			// Once detached, the entity is no longer saved with this collection.
			return base.DetachEntity(entity) as ErpDistribuidoresFamilias;
		}

		/// <summary>
		/// Attaches the specified ErpDistribuidoresFamilias entity to the collection.
		/// </summary>
		/// <param name="entity">The ErpDistribuidoresFamilias instance that should be operate on.</param>
		/// <returns>Returns an instance either of ErpDistribuidoresFamilias, or null if none exists.</returns>
		public virtual ErpDistribuidoresFamilias AttachEntity(ErpDistribuidoresFamilias entity)
		{
			// The cast gives null if the base class does not return ErpDistribuidoresFamilias.
			return base.AttachEntity(entity) as ErpDistribuidoresFamilias;
		}

		/// <summary>
		/// Combines the current collection with the specified one.
		/// </summary>
		/// <param name="collection">The collection that should be combined with the current instance.</param>
		public virtual void Combine(ErpDistribuidoresFamiliasCollection collection)
		{
			// Rows from the other collection are appended to this one.
			base.Combine(collection);
		}

		/// <summary>
		/// Gets the ErpDistribuidoresFamilias object at the specified index
		/// </summary>
		public ErpDistribuidoresFamilias this[int index]
		{
			// Gives null if the item at that index is of another type.
			get { return base[index] as ErpDistribuidoresFamilias; }
		}
		
		/// <summary>
		/// Returns the type associated with the collection
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpDistribuidoresFamilias);
		}
		#endregion
	}
}
