using System;
using System.Data;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPedidosCliente : esErpVistaPedidosCliente
	{
		public ErpVistaPedidosCliente()
		{
		}
	
		public ErpVistaPedidosCliente(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaPedidosClienteMetadata.Meta(); }
		}
		
		/// <summary>
		/// The query is created and bound to this entity on first use, then reused.
		/// </summary>
		override protected esErpVistaPedidosClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPedidosClienteQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}		
		
		#region ObjectQuery
		[System.ComponentModel.Browsable(false)]
		public ErpVistaPedidosClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPedidosClienteQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the ObjectQuery property, causing the next
		/// reference to the ObjectQuery property to allocate
		/// a new instance of the query object.    Useful in
		/// cases where you want to perform LoadAll() more than
		/// once on the same instance of a business object.
		/// 
		/// Use this method in conjunction with the following
		/// ObjectQuery properties:
		/// 
		///		.es.CountAll
		///		.es.CountAllDistinct
		///		.es.CountDistinct
		///		.es.Distinct
		///		.es.Top
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}	
		
		
		
		/// <summary>
		/// The given query replaces the cached one and is bound to this entity, so a result of more
		/// than one row throws during the load.
		/// </summary>
		public bool Load(ErpVistaPedidosClienteQuery query)
		{			
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		private ErpVistaPedidosClienteQuery query;		
	}
}
