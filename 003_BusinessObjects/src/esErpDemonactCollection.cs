/*
 * Collection of ErpDemonact entities filled from a dynamic query. HookupQuery hands a query to
 * InitQuery, which attaches OnQueryLoaded as the load callback and shares the collection's
 * connection. When the query runs, OnQueryLoaded fills the collection from the returned table. The
 * public members narrow base results to ErpDemonact.
 */
using System;
using System.Data;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDemonactCollection : EntitySpaces.Core.esEntityCollection
	{

		public esErpDemonactCollection()
		{

		}

		#region Protected Members
		
		protected override string GetCollectionName()
		{
			return "ErpDemonactCollection";
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		protected void InitQuery(esErpDemonactQuery query)
		{
			query.OnLoadDelegate = new EntitySpaces.Interfaces.esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((EntitySpaces.Core.IEntityCollection)this).Connection;
		}

		/// <summary>
		/// The table is loaded even when it has no rows. In that case the method returns false, so
		/// callers can tell an empty result apart.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			this.InitQuery(query as esErpDemonactQuery);
		}
		#endregion
		
		#region Public methods
		
		public virtual ErpDemonact DetachEntity(ErpDemonact entity)
		{
			// The base result is cast with as, so anything that is not an ErpDemonact comes back
			// as null.
			return base.DetachEntity(entity) as ErpDemonact;
		}
		
		public virtual ErpDemonact AttachEntity(ErpDemonact entity)
		{
			return base.AttachEntity(entity) as ErpDemonact;
		}

		/// <summary>
		/// Loads the collection from another collection. Useful for when you need to 
		/// combine two collections together.
		/// </summary>
		public virtual void Combine(ErpDemonactCollection collection)
		{
			base.Combine(collection);
		}

		#endregion
			
		#region Dynamic Indexers

		// Indexer
		public ErpDemonact this[int index]
		{
			get
			{
				// Uses an as cast, so an element of another type yields null rather than an
				// exception.
				return base[index] as ErpDemonact;
			}
		}
		#endregion
		
		#region Try Our Type Overloads
		
		public override Type GetEntityType()
		{
			return typeof(ErpDemonact);
		}

		#endregion
	}
}
