/*
 * Provides column handles for building queries against VistaPedidoProveedorStockVentas. Each
 * property creates an esQueryItem bound to this query from a metadata column-name constant and an
 * esSystemType. The Meta override gives the base dynamic query the same metadata class the
 * entity's properties use for their column names. An entity passes an instance of a concrete
 * subclass to InitQuery, so that loaded results flow back into it.
 */
#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;

#region EntitySpaces Query Namespaces

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaPedidoProveedorStockVentasQuery : esDynamicQuery
	{
		/// <summary>
		/// Calls VistaPedidoProveedorStockVentasMetadata.Meta() on every access rather than caching
		/// the result.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
                return VistaPedidoProveedorStockVentasMetadata.Meta();
			}
		}
		
		
		
		public esQueryItem PedProveedorNum
		{
			get
			{
				// Each read creates a new item tied to this query, so two reads of the same
				// property give separate objects. The esSystemType here must agree with the entity
				// property's type, which is Int32 for PedProveedorNum.
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorNum, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PedProveedorSerie
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorSerie, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorCodProveedor
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorCodProveedor, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorEjercicio
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEjercicio, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorProvnombre
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorProvnombre, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorEstadoDesc
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorEstadoDesc, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorFecha
		{
			get
			{
				// DateTime, matching the entity's DateTime? property for the same column.
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorFecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem PPLineaCodArticulo
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodArticulo, esSystemType.String);
			}
		} 
		
		public esQueryItem PPLineaCantidad
		{
			get
			{
				// Decimal, like every other numeric column except PedProveedorNum and
				// PedProveedorId.
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PPLineaPrecio
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPrecio, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AcumuladoTotalVentas
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoTotalVentas, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AcumuladoStockReal
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.AcumuladoStockReal, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PPLineaCodAlmacen
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaCodAlmacen, esSystemType.String);
			}
		} 
		
		public esQueryItem StockMinimo
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMinimo, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem StockMaximo
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.StockMaximo, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PuntoPedido
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PuntoPedido, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PedirMultiplosDe
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedirMultiplosDe, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PPLineaArticuloDescripcion
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaArticuloDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem PedProveedorId
		{
			get
			{
				// The only Int32 item besides PedProveedorNum, matching the entity's Int32?
				// property.
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PedProveedorId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem PPLineaPorcDto
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaPorcDto, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PPLineaTotal
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaTotal, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PPLineaRefProveedor
		{
			get
			{
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaRefProveedor, esSystemType.String);
			}
		} 
		
		public esQueryItem PPLineaAlmacenNombre
		{
			get
			{
				// The last string item; like the other text columns, it carries
				// esSystemType.String.
				return new esQueryItem(this, VistaPedidoProveedorStockVentasMetadata.ColumnNames.PPLineaAlmacenNombre, esSystemType.String);
			}
		} 
	}
}
