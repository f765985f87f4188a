/*
 * Wraps a generated entity base so that it loads its rows through a query object it caches.
 * GetDynamicQuery, Query and Load all share one query field, which is created and initialized on
 * first use, and QueryReset clears it so the next access builds a new one.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPreparacionPedido : esErpVistaPreparacionPedido
	{
		private ErpVistaPreparacionPedidoQuery query = null;
		public ErpVistaPreparacionPedido()
		{
		}

		public ErpVistaPreparacionPedido(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get{ return ErpVistaPreparacionPedidoMetadata.Meta(); }
		}

		protected override esErpVistaPreparacionPedidoQuery GetDynamicQuery()
		{		
			if (this.query == null)
			{
				this.query = new ErpVistaPreparacionPedidoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVistaPreparacionPedidoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPreparacionPedidoQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaPreparacionPedidoQuery query)
		{	
			// Replaces any cached query, so later Query reads return the caller's object.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}

	[Serializable]
	public class ErpVistaPreparacionPedidoQuery : esErpVistaPreparacionPedidoQuery
	{
		public ErpVistaPreparacionPedidoQuery()
		{			
		}

		public ErpVistaPreparacionPedidoQuery(string joinAlias)
		{
			// Sets the alias this query uses when it is joined to another query.
			this.es.JoinAlias = joinAlias;
		}	
	}
}
