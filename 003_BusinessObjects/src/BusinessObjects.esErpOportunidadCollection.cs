namespace BusinessObjects
{
	using System;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using System.Data;
	
	/// <summary>
	/// Collection of ErpOportunidad rows; queries run on the collection's own connection and fill
	/// it through OnQueryLoaded.
	/// </summary>
	[Serializable]
	abstract public class esErpOportunidadCollection : esEntityCollection
	{
		public esErpOportunidadCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpOportunidadCollection";
		}
		
		protected void InitQuery(esErpOportunidadQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when the loaded table produced at least one row, so an empty result
		/// reports false rather than failing.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esErpOportunidadQuery; any other type reaches InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpOportunidadQuery);
		}
		
		

		
		#region Housekeeping methods

		/// <summary>
		/// Detaches the specified entity from this collection.
		/// </summary>
		/// <param name="entity">The entity to detach.</param>
		/// <returns>The entity that has been detached.</returns>
		public virtual ErpOportunidad DetachEntity(ErpOportunidad entity)
		{
			return base.DetachEntity(entity) as ErpOportunidad;
		}

		/// <summary>
		/// Attaches the specified entity to this collection.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		/// <returns>The entity that has been attached.</returns>
		public virtual ErpOportunidad AttachEntity(ErpOportunidad entity)
		{
			return base.AttachEntity(entity) as ErpOportunidad;
		}

		/// <summary>
		/// Combines data from the specified collection into this collection.
		/// </summary>
		/// <param name="collection">The collection to combine with.</param>
		public virtual void Combine(ErpOportunidadCollection collection)
		{
			base.Combine(collection);
		}

		/// <summary>
		/// Indexer property that gets/sets the specified collection using the primary key.
		/// </summary>
		public ErpOportunidad this[int index]
		{
			get
			{
				// Positional access by row index, read-only; there is no setter.
				return base[index] as ErpOportunidad;
			}
		}
		#endregion

		#region Overridden Methods
		public override Type GetEntityType()
		{
			return typeof(ErpOportunidad);
		}	
		#endregion
	}
}
