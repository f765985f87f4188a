/*
 * Base for the ErpDemonVerifactu collection. It routes a query's results into PopulateCollection,
 * makes the query use the collection's connection, and narrows the base indexer and the attach,
 * detach and combine methods to ErpDemonVerifactu types.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDemonVerifactuCollection : esEntityCollection
	{
		public esErpDemonVerifactuCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpDemonVerifactuCollection";
		}

		protected void InitQuery(esErpDemonVerifactuQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the table and returns true only when at least one row is
		/// present.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// Lets the base collection wire any query it is given to this collection through
		/// InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDemonVerifactuQuery);
		}
		
		public virtual ErpDemonVerifactu DetachEntity(ErpDemonVerifactu entity)
		{
			return base.DetachEntity(entity) as ErpDemonVerifactu;
		}
		
		public virtual ErpDemonVerifactu AttachEntity(ErpDemonVerifactu entity)
		{
			return base.AttachEntity(entity) as ErpDemonVerifactu;
		}
		
		public virtual void Combine(ErpDemonVerifactuCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so it returns the typed entity; as gives null for any other type.
		/// </summary>
		new public ErpDemonVerifactu this[int index]
		{
			get
			{
				return base[index] as ErpDemonVerifactu;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDemonVerifactu);
		}
	}
}
