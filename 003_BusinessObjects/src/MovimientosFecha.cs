/*
 * Entity for MovimientosFecha rows, linking the generated base to its metadata and to a query made
 * on first use. Query and GetDynamicQuery create the query and hook it with InitQuery. Load
 * replaces the cached query with the caller's, and QueryReset discards it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class MovimientosFecha : esMovimientosFecha
	{
		#region Constructors
		public MovimientosFecha() : base() { }
		public MovimientosFecha(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return MovimientosFechaMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the cached field with Query, so both hand out the same query object.
		/// </summary>
		protected override esMovimientosFechaQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new MovimientosFechaQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private MovimientosFechaQuery query;

		[BrowsableAttribute(false)]
		public MovimientosFechaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new MovimientosFechaQuery();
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
		/// Caches the caller's query, hooks it, and loads through it.
		/// </summary>
		public bool Load(MovimientosFechaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
