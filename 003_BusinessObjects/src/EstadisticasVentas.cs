/*
 * Entity for EstadisticasVentas rows, linking the generated base to its metadata and to a query
 * created on demand. Query and GetDynamicQuery create the query on first access and hook it with
 * InitQuery. Load swaps in the caller's query, and QueryReset forgets the cached one.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class EstadisticasVentas : esEstadisticasVentas
	{
		#region Constructors
		public EstadisticasVentas() : base() { }
		public EstadisticasVentas(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return EstadisticasVentasMetadata.Meta();
			}
		}

		/// <summary>
		/// The framework's query accessor shares the cached field with the public Query property.
		/// </summary>
		protected override esEstadisticasVentasQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new EstadisticasVentasQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private EstadisticasVentasQuery query;

		[BrowsableAttribute(false)]
		public EstadisticasVentasQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EstadisticasVentasQuery();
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
		/// Adopts the given query as the cached one, hooks it, and runs it through Query.
		/// </summary>
		public bool Load(EstadisticasVentasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
