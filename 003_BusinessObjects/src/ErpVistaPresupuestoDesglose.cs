/*
 * Entity for rows of ErpVistaPresupuestoDesglose, tying the generated base to its metadata and to
 * a query built on demand. The first access through Query or GetDynamicQuery creates the query and
 * hooks it to this entity with InitQuery. Load adopts a caller's query instead, and QueryReset
 * clears the cache so a fresh query is built next time.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestoDesglose : esErpVistaPresupuestoDesglose
	{
		#region Constructors
		public ErpVistaPresupuestoDesglose() : base() { }
		public ErpVistaPresupuestoDesglose(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaPresupuestoDesgloseMetadata.Meta();
			}
		}

		/// <summary>
		/// Uses the same cached field as the Query property, so the framework and callers work on
		/// one query object.
		/// </summary>
		protected override esErpVistaPresupuestoDesgloseQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaPresupuestoDesgloseQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpVistaPresupuestoDesgloseQuery query;

		[BrowsableAttribute(false)]
		public ErpVistaPresupuestoDesgloseQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaPresupuestoDesgloseQuery();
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
		/// The passed query becomes the cached one before it runs, so later reads of Query return
		/// it and its conditions.
		/// </summary>
		public bool Load(ErpVistaPresupuestoDesgloseQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
