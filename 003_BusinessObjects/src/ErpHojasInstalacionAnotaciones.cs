/*
 * Entity class bound to ErpHojasInstalacionAnotacionesMetadata. It holds one query per instance,
 * created and initialized on first use by either GetDynamicQuery or Query, which share the field.
 * QueryReset empties the field so the next access builds a new query. Load replaces the field with
 * a caller's query before loading.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpHojasInstalacionAnotaciones : esErpHojasInstalacionAnotaciones
	{
		#region Constructors
		public ErpHojasInstalacionAnotaciones() : base() { }
		public ErpHojasInstalacionAnotaciones(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpHojasInstalacionAnotacionesMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the field with the Query property, so base-class query use and caller use operate
		/// on the same object.
		/// </summary>
		protected override esErpHojasInstalacionAnotacionesQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpHojasInstalacionAnotacionesQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpHojasInstalacionAnotacionesQuery query;

		[BrowsableAttribute(false)]
		public ErpHojasInstalacionAnotacionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpHojasInstalacionAnotacionesQuery();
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
		/// The passed query becomes this entity's query and is still there after the call. The
		/// returned bool is the query's own Load result.
		/// </summary>
		public bool Load(ErpHojasInstalacionAnotacionesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
