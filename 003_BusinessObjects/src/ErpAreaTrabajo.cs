/*
 * Entity class that links a row object to ErpAreaTrabajoMetadata and keeps one query per instance,
 * built on first use. GetDynamicQuery and the Query property read and fill the same private field,
 * so both return the same query object until QueryReset clears it. Load puts a caller's query into
 * that field before loading.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAreaTrabajo : esErpAreaTrabajo
	{
		#region Constructors
		public ErpAreaTrabajo() : base() { }
		public ErpAreaTrabajo(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpAreaTrabajoMetadata.Meta();
			}
		}

		/// <summary>
		/// Builds the query and runs InitQuery on it only when the shared field is empty, so the
		/// query is set up once for each instance.
		/// </summary>
		protected override esErpAreaTrabajoQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpAreaTrabajoQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpAreaTrabajoQuery query;

		[BrowsableAttribute(false)]
		public ErpAreaTrabajoQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAreaTrabajoQuery();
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
		/// The passed query replaces this entity's query and stays after the call, so later Query
		/// reads return it. The result is whatever that query's Load reports.
		/// </summary>
		public bool Load(ErpAreaTrabajoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
