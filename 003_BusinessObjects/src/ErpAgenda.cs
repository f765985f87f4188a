/*
 * One row of the table described by ErpAgendaMetadata, built either empty or from a DataRow. The
 * entity creates its query lazily and initializes it once.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgenda : esErpAgenda
	{
		#region Constructors
		public ErpAgenda() : base() { }
		public ErpAgenda(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpAgendaMetadata.Meta();
			}
		}

		protected override esErpAgendaQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAgendaQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// A single field backs both GetDynamicQuery and Query, so both return the same object
		/// until QueryReset clears it.
		/// </summary>
		private ErpAgendaQuery query;

		[BrowsableAttribute(false)]
		public ErpAgendaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAgendaQuery();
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
		/// Replaces the current query with the caller's and initializes it; Query then returns that
		/// same object, so Load runs the caller's query.
		/// </summary>
		public bool Load(ErpAgendaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
