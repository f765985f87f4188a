/*
 * Concrete single-record Planif entity that supplies its metadata and one query object, created on
 * first access. GetDynamicQuery and Query share that object, so conditions added through Query are
 * the ones a dynamic load runs. QueryReset discards it. Load adopts the caller's query, runs
 * InitQuery on it and executes it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Planif : esPlanif
	{
		#region Constructors
		public Planif() : base() { }
		public Planif(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return PlanifMetadata.Meta();
			}
		}

		protected override esPlanifQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new PlanifQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Null until first use or after QueryReset; replaced outright by Load.
		/// </summary>
		private PlanifQuery query;

		[BrowsableAttribute(false)]
		public PlanifQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PlanifQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(PlanifQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
