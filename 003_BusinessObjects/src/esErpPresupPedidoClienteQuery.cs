/*
 * Dynamic query for ERP_PRESUP_PEDIDO_CLIENTE. Meta returns the shared metadata instance, and each
 * key property creates a fresh esQueryItem for its database column, used in conditions such as
 * query.PedidoFk == 3.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpPresupPedidoClienteQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpPresupPedidoClienteMetadata.Meta();
			}
		}	
		
		
		public esQueryItem PresupuestoFk
		{
			get
			{
				return new esQueryItem(this, ErpPresupPedidoClienteMetadata.ColumnNames.PresupuestoFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem PedidoFk
		{
			get
			{
				return new esQueryItem(this, ErpPresupPedidoClienteMetadata.ColumnNames.PedidoFk, esSystemType.Int32);
			}
		}
	}

}
