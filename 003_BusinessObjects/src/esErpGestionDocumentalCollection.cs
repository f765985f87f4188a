using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpGestionDocumentalCollection : esEntityCollection
	{
		#region Constructors

		public esErpGestionDocumentalCollection() {}

		#endregion

		#region Helper Methods

		protected override string GetCollectionName()
		{
			return "ErpGestionDocumentalCollection";
		}

		/// <summary>
		/// Each query gets its load callback and shares this collection's connection, so a load
		/// runs on the same connection (and any transaction on it) as the collection.
		/// </summary>
		protected void InitQuery(esErpGestionDocumentalQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// The loaded table replaces the collection's contents. The method returns false when the
		/// query returned no rows, so an empty result reads as "nothing loaded".
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The "as" cast gives null for any query that is not an esErpGestionDocumentalQuery.
			// InitQuery would then fail when it sets the delegate.
			this.InitQuery(query as esErpGestionDocumentalQuery);
		}

		#endregion

		#region DetachEntity

		/// <summary>
		/// 
		/// Detaches an ErpGestionDocumental Entity instance and inserts it into ErpGestionDocumentalCollection.
		/// 
		/// </summary>
		/// <param name="entity">ErpGestionDocumental Entity instance.</param>
		/// <returns><see cref="ErpGestionDocumental"/></returns>
		public virtual ErpGestionDocumental DetachEntity(ErpGestionDocumental entity)
		{
			return base.DetachEntity(entity) as ErpGestionDocumental;
		}

		#endregion

		#region AttachEntity

		/// <summary>
		/// 
		/// Attaches an ErpGestionDocumental Entity instance and removes it from ErpGestionDocumentalCollection.
		/// 
		/// </summary>
		/// <param name="entity">ErpGestionDocumental Entity instance.</param>
		/// <returns><see cref="ErpGestionDocumental"/></returns>
		public virtual ErpGestionDocumental AttachEntity(ErpGestionDocumental entity)
		{
			return base.AttachEntity(entity) as ErpGestionDocumental;
		}

		#endregion

		#region Combine

		/// <summary>
		/// 
		/// Combines data from the supplied collection into this collection.
		/// 
		/// </summary>
		/// <param name="collection">ErpGestionDocumentalCollection instance of objects identical to those in this collection.</param>
		public virtual void Combine(ErpGestionDocumentalCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
		
		#region IEnumerable<ErpGestionDocumental> Members

		/// <summary>
		/// Type-safe indexer.
		/// </summary>
		public new ErpGestionDocumental this[int index]
		{
			// The "as" cast yields null, not an exception, if the element at that index is not an
			// ErpGestionDocumental.
			get { return base[index] as ErpGestionDocumental; }
		}

		#endregion

		#region GetEntityType

		public override Type GetEntityType()
		{
			// The collection uses this type when it creates entities for loaded rows.
			return typeof(ErpGestionDocumental);
		}

		#endregion

	}
}
