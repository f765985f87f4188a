/*
 * Entity for EstadisticasVentasSemana rows, connecting the generated base to its metadata and to a
 * query made on demand. The first use of Query or GetDynamicQuery creates the query and hooks it
 * to this entity with InitQuery. Load installs a caller's query, and QueryReset clears the cached
 * one.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class EstadisticasVentasSemana : esEstadisticasVentasSemana
	{
		#region Constructors
		public EstadisticasVentasSemana() : base() { }
		public EstadisticasVentasSemana(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return EstadisticasVentasSemanaMetadata.Meta();
			}
		}

		/// <summary>
		/// The framework gets the same cached query object that the Query property exposes.
		/// </summary>
		protected override esEstadisticasVentasSemanaQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new EstadisticasVentasSemanaQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private EstadisticasVentasSemanaQuery query;

		[BrowsableAttribute(false)]
		public EstadisticasVentasSemanaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new EstadisticasVentasSemanaQuery();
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
		/// Caches and hooks the given query before running it, so Query afterwards returns the
		/// query that was loaded.
		/// </summary>
		public bool Load(EstadisticasVentasSemanaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
