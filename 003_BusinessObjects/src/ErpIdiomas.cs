/*
 * Entity class bound to ErpIdiomasMetadata, holding one query per instance. GetDynamicQuery and
 * the Query property share that field, each creating the query and running InitQuery only when it
 * is empty. QueryReset clears the field, and Load replaces it with a caller's query.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpIdiomas : esErpIdiomas
	{
		#region Constructors
		public ErpIdiomas() : base() { }
		public ErpIdiomas(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpIdiomasMetadata.Meta();
			}
		}

		protected override esErpIdiomasQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpIdiomasQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpIdiomasQuery query;

		[BrowsableAttribute(false)]
		public ErpIdiomasQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpIdiomasQuery();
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
		/// After this call the caller's query is the entity's query. The bool returned is the
		/// result of that query's Load.
		/// </summary>
		public bool Load(ErpIdiomasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
