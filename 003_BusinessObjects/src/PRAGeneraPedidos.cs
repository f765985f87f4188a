/*
 * Entity for PRAGeneraPedidos rows, connecting the generated base to its metadata and to a query
 * created on first use. Query and GetDynamicQuery build the query and hook it to this entity with
 * InitQuery. Load installs a caller's query, and QueryReset clears the cached one so the next
 * access builds a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class PRAGeneraPedidos : esPRAGeneraPedidos
	{
		#region Constructors
		public PRAGeneraPedidos() : base() { }
		public PRAGeneraPedidos(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return PRAGeneraPedidosMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares its cached field with Query, so the framework and callers use one query object.
		/// </summary>
		protected override esPRAGeneraPedidosQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new PRAGeneraPedidosQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private PRAGeneraPedidosQuery query;

		[BrowsableAttribute(false)]
		public PRAGeneraPedidosQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new PRAGeneraPedidosQuery();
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
		/// The caller's query becomes the cached one and is hooked before Query runs it.
		/// </summary>
		public bool Load(PRAGeneraPedidosQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
