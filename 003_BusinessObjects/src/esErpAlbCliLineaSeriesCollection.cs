using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ErpAlbCliLineaSeries rows; loaded queries are routed into it by
	/// HookupQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbCliLineaSeriesCollection : esEntityCollection
	{
		public esErpAlbCliLineaSeriesCollection()
		{

		}	

		#region Protected Overrides
		protected override string GetCollectionName()
		{
			return "ErpAlbCliLineaSeriesCollection";
		}     
		
		/// <summary>
		/// Connects the query to this collection's connection and makes loaded rows populate this
		/// collection.
		/// </summary>
		protected void InitQuery(esErpAlbCliLineaSeriesQuery query)
		{				
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only if at least one row was loaded; an empty result yields false.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		
		/// <summary>
		/// If the query is not an esErpAlbCliLineaSeriesQuery, the cast yields null and InitQuery
		/// throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbCliLineaSeriesQuery);
		}
		#endregion
		
		
		#region Methods
		///<summary>
		///Detaches <i>entity</i> from the collection. Returns <i>entity</i> if successful. Throws an exception if <i>entity</i> does not exist in the collection.
		///</summary>
		///<param name="entity">Reference to the <i>ErpAlbCliLineaSeries</i> object to remove from the collection.</param>
		///<returns>The detached <i>ErpAlbCliLineaSeries</i> object.</returns>
		public virtual ErpAlbCliLineaSeries DetachEntity(ErpAlbCliLineaSeries entity)
		{
			return base.DetachEntity(entity) as ErpAlbCliLineaSeries;
		}
		
		///<summary>
		///Attaches <i>entity</i> to the collection. Throws an exception if <i>entity</i> already exists in the collection.
		///</summary>
		///<param name="entity">Reference to the entity to attach to the collection.</param>
		///<returns>The attached <i>ErpAlbCliLineaSeries</i> object.</returns>
		public virtual ErpAlbCliLineaSeries AttachEntity(ErpAlbCliLineaSeries entity)
		{
			return base.AttachEntity(entity) as ErpAlbCliLineaSeries;
		}
		
		///<summary>
		///Combines <i>collection</i> with <i>this</i>. <i>Collection</i> is not modified.
		///</summary>
		///<param name="collection">Collection to combine with.</param>
		public virtual void Combine(ErpAlbCliLineaSeriesCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as cast gives null for an entry
		/// of another type.
		/// </summary>
		public new ErpAlbCliLineaSeries this[int index]
		{
			get
			{
				return base[index] as ErpAlbCliLineaSeries;
			}
		}

		// Return the type of the class
		public override Type GetEntityType()
		{
			return typeof(ErpAlbCliLineaSeries);
		}
		#endregion
	}
}
