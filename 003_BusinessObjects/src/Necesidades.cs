/*
 * Entity for Necesidades rows, tying the generated base to its metadata and to a query created on
 * demand. Query and GetDynamicQuery create the query and hook it with InitQuery. Load swaps in the
 * caller's query, and QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Necesidades : esNecesidades
	{
		#region Constructors
		public Necesidades() : base() { }
		public Necesidades(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return NecesidadesMetadata.Meta();
			}
		}

		/// <summary>
		/// Returns the same cached query object as the Query property.
		/// </summary>
		protected override esNecesidadesQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new NecesidadesQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private NecesidadesQuery query;

		[BrowsableAttribute(false)]
		public NecesidadesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new NecesidadesQuery();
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
		/// Caches and hooks the given query, then loads through it.
		/// </summary>
		public bool Load(NecesidadesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
