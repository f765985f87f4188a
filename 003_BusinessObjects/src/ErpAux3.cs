/*
 * Entity class bound to ErpAux3Metadata. It keeps one query per instance, created and run through
 * InitQuery on first access and shared by GetDynamicQuery and Query. QueryReset clears it so the
 * next access starts over with a new query.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAux3 : esErpAux3
	{
		#region Constructors
		public ErpAux3() : base() { }
		public ErpAux3(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpAux3Metadata.Meta();
			}
		}

		protected override esErpAux3Query GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAux3Query();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpAux3Query query;

		[BrowsableAttribute(false)]
		public ErpAux3Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux3Query();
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
		/// Makes the caller's query this entity's current query, initializes it, then loads via the
		/// Query getter, which returns the same object. The bool result comes from that query's
		/// Load.
		/// </summary>
		public bool Load(ErpAux3Query query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
