/*
 * Entity for rows of ErpVistaDependientesComisiones, connecting the generated base class to its
 * metadata and to a query built on demand. Query and GetDynamicQuery both create the query on
 * first use and hook it to this entity with InitQuery. Load swaps in a query built by the caller,
 * and QueryReset drops the cached query so the next access builds a fresh one.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDependientesComisiones : esErpVistaDependientesComisiones
	{
		#region Constructors
		public ErpVistaDependientesComisiones() : base() { }
		public ErpVistaDependientesComisiones(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaDependientesComisionesMetadata.Meta();
			}
		}

		/// <summary>
		/// The framework calls this when it needs a query; it shares the same cached field as the
		/// public Query property.
		/// </summary>
		protected override esErpVistaDependientesComisionesQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpVistaDependientesComisionesQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpVistaDependientesComisionesQuery query;

		[BrowsableAttribute(false)]
		public ErpVistaDependientesComisionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpVistaDependientesComisionesQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		/// <summary>
		/// Clearing the field discards any conditions set on the old query.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The caller's query replaces the cached one and is hooked with InitQuery. Query then
		/// returns that same object, because the field is no longer null.
		/// </summary>
		public bool Load(ErpVistaDependientesComisionesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
