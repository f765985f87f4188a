/*
 * Concrete query for ErpVistaPedidosCliente; the second constructor sets the alias used when
 * joining.
 */
using System;

namespace BusinessObjects
{		
	[Serializable]
	public class ErpVistaPedidosClienteQuery : esErpVistaPedidosClienteQuery
	{
		#region Constructors
		
		public ErpVistaPedidosClienteQuery() : base()
		{
		}
		
		public ErpVistaPedidosClienteQuery(string joinAlias) : base()
		{
			this.es.JoinAlias = joinAlias;
		}
		
		#endregion		
	}	
}
