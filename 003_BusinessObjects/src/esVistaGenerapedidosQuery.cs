/*
 * Describes the columns of the 'Generapedidos' view for building dynamic queries. Each property
 * returns an esQueryItem that binds this query to one column name and its system type, for use in
 * select, where and order clauses. The column names and types match those of the entity class.
 * Column metadata comes from the shared VistaGenerapedidosMetadata.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaGenerapedidosQuery : esDynamicQuery
	{
		/// <summary>
		/// Provides the framework with column metadata from VistaGenerapedidosMetadata.Meta(), the
		/// same source the entity uses.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return VistaGenerapedidosMetadata.Meta(); }			
		}


		#region AcumuladoCodAlmacen
		public esQueryItem AcumuladoCodAlmacen
		{
			// Each access builds a new esQueryItem bound to this query. The column name literal
			// must match the view column exactly, or the generated query will reference a column
			// that does not exist.
			get { return new esQueryItem(this, "acumulado_codAlmacen", esSystemType.String); }
		}
		#endregion
		
		#region ProductoCodigo
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		}
		#endregion
		
		#region ProductoRefproveedor
		public esQueryItem ProductoRefproveedor
		{
			get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		}
		#endregion
		
		#region ProductoDescripcion
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		}
		#endregion
		
		#region EvolucionStock
		public esQueryItem EvolucionStock
		{
			get { return new esQueryItem(this, "evolucion_stock", esSystemType.Decimal); }
		}
		#endregion
		
		#region AcumuladoStockReal
		public esQueryItem AcumuladoStockReal
		{
			get { return new esQueryItem(this, "acumulado_stockReal", esSystemType.Decimal); }
		}
		#endregion
		
		#region AcumuladoTotalVentas
		public esQueryItem AcumuladoTotalVentas
		{
			get { return new esQueryItem(this, "acumulado_totalVentas", esSystemType.Decimal); }
		}
		#endregion
		
		#region CantidadPedida
		public esQueryItem CantidadPedida
		{
			get { return new esQueryItem(this, "cantidad_pedida", esSystemType.Decimal); }
		}
		#endregion
		
		#region ProductoPrecioCompra
		public esQueryItem ProductoPrecioCompra
		{
			get { return new esQueryItem(this, "producto_PrecioCompra", esSystemType.Decimal); }
		}
		#endregion
		
		#region PedidoInterno
		public esQueryItem PedidoInterno
		{
			get { return new esQueryItem(this, "Pedido_interno", esSystemType.DateTime); }
		}
		#endregion
		
		#region FechaCompra
		public esQueryItem FechaCompra
		{
			// Typed as String, consistent with the entity's FechaCompra property, so comparisons
			// on it are made as text rather than as dates.
			get { return new esQueryItem(this, "Fecha_compra", esSystemType.String); }
		}
		#endregion
		
		#region CantUltCompra
		public esQueryItem CantUltCompra
		{
			get { return new esQueryItem(this, "CantUltCompra", esSystemType.Decimal); }
		}
		#endregion
		
		#region DiaDelAno
		public esQueryItem DiaDelAno
		{
			// The only Int32 column, matching the entity's DiaDelAno property.
			get { return new esQueryItem(this, "dia_del_ano", esSystemType.Int32); }
		}
		#endregion
		
		#region V90d
		public esQueryItem V90d
		{
			get { return new esQueryItem(this, "V90d", esSystemType.Decimal); }
		}
		#endregion
		
		#region Dias
		public esQueryItem Dias
		{
			get { return new esQueryItem(this, "dias", esSystemType.Decimal); }
		}
		#endregion
		
		#region AlbProveedorCodProveedor
		public esQueryItem AlbProveedorCodProveedor
		{
			get { return new esQueryItem(this, "AlbProveedor_CodProveedor", esSystemType.String); }
		}
		#endregion
		
		#region AlbProveedorProvrazonSocial
		public esQueryItem AlbProveedorProvrazonSocial
		{
			get { return new esQueryItem(this, "AlbProveedor_provrazonSocial", esSystemType.String); }
		}
		#endregion
		
		#region Nivel1
		public esQueryItem Nivel1
		{
			get { return new esQueryItem(this, "Nivel_1", esSystemType.Boolean); }
		}
		#endregion
		
		#region Nivel2
		public esQueryItem Nivel2
		{
			get { return new esQueryItem(this, "Nivel_2", esSystemType.Boolean); }
		}
		#endregion
		
		#region ProductoPorcIvaCompra
		public esQueryItem ProductoPorcIvaCompra
		{
			get { return new esQueryItem(this, "producto_porcIvaCompra", esSystemType.Decimal); }
		}
		#endregion
		
		#region FamiliaCodigo
		public esQueryItem FamiliaCodigo
		{
			get { return new esQueryItem(this, "familia_codigo", esSystemType.String); }
		}
		#endregion
		
		#region Familia
		public esQueryItem Familia
		{
			get { return new esQueryItem(this, "Familia", esSystemType.String); }
		}
		#endregion
		
		#region PdteRecibir
		public esQueryItem PdteRecibir
		{
			get { return new esQueryItem(this, "PdteRecibir", esSystemType.Decimal); }
		}
		#endregion
		
		#region FechaPedido
		public esQueryItem FechaPedido
		{
			get { return new esQueryItem(this, "FechaPedido", esSystemType.DateTime); }
		}
		#endregion
		
		/// <summary>
		/// Protected because the class is abstract, so only a derived query type can create an
		/// instance.
		/// </summary>
		protected esVistaGenerapedidosQuery()
		{
		}
	 }
}
