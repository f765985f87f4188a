/*
 * Entity class for one ErpUnidadMedida row, linking the entity base to its metadata and to one
 * lazily created query. GetDynamicQuery and Query share that field, so framework and callers use
 * the same query until QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpUnidadMedida : esErpUnidadMedida
	{
		#region Constructors
		public ErpUnidadMedida() : base() { }
		public ErpUnidadMedida(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpUnidadMedidaMetadata.Meta();
			}
		}

		protected override esErpUnidadMedidaQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpUnidadMedidaQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpUnidadMedidaQuery query;

		[BrowsableAttribute(false)]
		public ErpUnidadMedidaQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpUnidadMedidaQuery();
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
		/// The parameter shadows the field, hence this.query. Storing and initializing it first
		/// lets Query return it unchanged, so Load runs the caller's filter.
		/// </summary>
		public bool Load(ErpUnidadMedidaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
