/*
 * Entity class bound to ErpAux2Metadata. It holds one query per instance, built on first use and
 * shared by GetDynamicQuery and Query. QueryReset drops that query so the next access builds and
 * initializes a fresh one.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux2 : esErpAux2
	{
		#region Constructors
		public ErpAux2() : base() { }
		public ErpAux2(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpAux2Metadata.Meta();
			}
		}

		protected override esErpAux2Query GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAux2Query();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpAux2Query query;

		[BrowsableAttribute(false)]
		public ErpAux2Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux2Query();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Installs the caller's query as this entity's query, runs InitQuery on it, then loads
		/// through the Query getter, which returns that same object. It returns the query's own
		/// Load result.
		/// </summary>
		public bool Load(ErpAux2Query query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
