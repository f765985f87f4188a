using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Base collection for ErpAlbProvLineaLotes rows; loaded queries are routed into it by
	/// HookupQuery.
	/// </summary>
	[Serializable]
	abstract public class esErpAlbProvLineaLotesCollection : esEntityCollection
	{
		public esErpAlbProvLineaLotesCollection()
		{

		}	

		#region Protected Overrides
		protected override string GetCollectionName()
		{
			return "ErpAlbProvLineaLotesCollection";
		}     
		
		protected void InitQuery(esErpAlbProvLineaLotesQuery query)
		{				
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only if at least one row was loaded.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		
		/// <summary>
		/// A query of another type casts to null and InitQuery then throws NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAlbProvLineaLotesQuery);
		}
		#endregion
		
		
		#region Methods
		///<summary>
		///Detaches <i>entity</i> from the collection. Returns <i>entity</i> if successful. Throws an exception if <i>entity</i> does not exist in the collection.
		///</summary>
		///<param name="entity">Reference to the <i>ErpAlbProvLineaLotes</i> object to remove from the collection.</param>
		///<returns>The detached <i>ErpAlbProvLineaLotes</i> object.</returns>
		public virtual ErpAlbProvLineaLotes DetachEntity(ErpAlbProvLineaLotes entity)
		{
			return base.DetachEntity(entity) as ErpAlbProvLineaLotes;
		}
		
		///<summary>
		///Attaches <i>entity</i> to the collection. Throws an exception if <i>entity</i> already exists in the collection.
		///</summary>
		///<param name="entity">Reference to the entity to attach to the collection.</param>
		///<returns>The attached <i>ErpAlbProvLineaLotes</i> object.</returns>
		public virtual ErpAlbProvLineaLotes AttachEntity(ErpAlbProvLineaLotes entity)
		{
			return base.AttachEntity(entity) as ErpAlbProvLineaLotes;
		}
		
		///<summary>
		///Combines <i>collection</i> with <i>this</i>. <i>Collection</i> is not modified.
		///</summary>
		///<param name="collection">Collection to combine with.</param>
		public virtual void Combine(ErpAlbProvLineaLotesCollection collection)
		{
			base.Combine(collection);
		}
		
		public new ErpAlbProvLineaLotes this[int index]
		{
			get
			{
				return base[index] as ErpAlbProvLineaLotes;
			}
		}

		// Return the type of the class
		public override Type GetEntityType()
		{
			return typeof(ErpAlbProvLineaLotes);
		}
		#endregion
	}
}
