/*
 * Abstract query base for ErpVistaPedidosCliente. It takes metadata from the shared
 * ErpVistaPedidosClienteMetadata singleton and exposes one query item for each of the eleven
 * columns. Each item carries the column name and its EntitySpaces type, which the query uses when
 * building filters, sorts and selects.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpVistaPedidosClienteQuery : esDynamicQuery
	{
		/// <summary>
		/// Every query instance shares the single metadata object.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaPedidosClienteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query. Two reads give two separate
		/// items for the same column.
		/// </summary>
		public esQueryItem EstcliId
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliId, esSystemType.Int32); }
		}
		
		public esQueryItem EstcliDesc
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDesc, esSystemType.String); }
		}
		
		/// <summary>
		/// Boolean flags use esSystemType.Boolean, so comparisons are built with boolean values.
		/// </summary>
		public esQueryItem EstcliEstadofinal
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliEstadofinal, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliCancelado
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliCancelado, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliDefecto
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliDefecto, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliPrestashop
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPrestashop, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliNoMostrar
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliNoMostrar, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliParcial
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliParcial, esSystemType.Boolean); }
		}
		
		public esQueryItem EstcliPreparado
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliPreparado, esSystemType.Boolean); }
		}
		
		/// <summary>
		/// EstcliColor is typed Int32 here, matching the entity's nullable int property.
		/// </summary>
		public esQueryItem EstcliColor
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliColor, esSystemType.Int32); }
		}
		
		public esQueryItem EstcliFuente
		{
			get { return new esQueryItem(this, ErpVistaPedidosClienteMetadata.ColumnNames.EstcliFuente, esSystemType.Boolean); }
		}
		
	}
}
