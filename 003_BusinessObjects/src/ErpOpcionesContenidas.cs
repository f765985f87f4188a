/*
 * Entity class for one ErpOpcionesContenidas row, tying the inherited entity base to its metadata
 * singleton and to one lazily created query object. GetDynamicQuery and Query share the same
 * field, so the framework and callers build on the same query until QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOpcionesContenidas : esErpOpcionesContenidas
	{
		#region Constructors
		public ErpOpcionesContenidas() : base() { }
		public ErpOpcionesContenidas(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpOpcionesContenidasMetadata.Meta();
			}
		}

		protected override esErpOpcionesContenidasQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpOpcionesContenidasQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpOpcionesContenidasQuery query;

		[BrowsableAttribute(false)]
		public ErpOpcionesContenidasQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpOpcionesContenidasQuery();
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
		/// The parameter shadows the field, hence this.query. The passed query is stored and
		/// initialized first, so Query returns it unchanged and Load runs the caller's filter; the
		/// bool comes from that query's own Load.
		/// </summary>
		public bool Load(ErpOpcionesContenidasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
