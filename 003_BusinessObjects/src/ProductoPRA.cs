/*
 * Concrete single-record ProductoPRA entity that supplies its metadata and one query object,
 * created on first access. GetDynamicQuery and the public Query property return the same object,
 * so caller conditions reach dynamic loads. QueryReset discards it, and Load adopts the caller's
 * query, runs InitQuery on it, then executes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ProductoPRA : esProductoPRA
	{
		#region Constructors
		public ProductoPRA() : base() { }
		public ProductoPRA(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ProductoPRAMetadata.Meta();
			}
		}

		protected override esProductoPRAQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ProductoPRAQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Null until first use or after QueryReset; replaced by the argument of Load.
		/// </summary>
		private ProductoPRAQuery query;

		[BrowsableAttribute(false)]
		public ProductoPRAQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ProductoPRAQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ProductoPRAQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
