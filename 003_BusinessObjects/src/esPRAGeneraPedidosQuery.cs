/*
 * Builds query expressions over the same PRA_GeneraPedidos columns as the entity, on the
 * EntitySpaces dynamic query. Meta supplies the table's metadata from PRAGeneraPedidosMetadata.
 * Each column property returns a new esQueryItem that pairs this query with the column's database
 * name and system type, ready to be used in where, order or select clauses.
 */
using System;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	/// <summary>
	/// Abstract query base. The entity's InitQuery attaches its load callback and connection to an
	/// instance of this type.
	/// </summary>
	[Serializable]
	abstract public class esPRAGeneraPedidosQuery : esDynamicQuery
	{
		/// <summary>
		/// Each read calls PRAGeneraPedidosMetadata.Meta() instead of caching the result in this
		/// class.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return PRAGeneraPedidosMetadata.Meta(); }
		}

		/// <summary>
		/// Builds a new item on every access, naming the database column (here
		/// "acumulado_codAlmacen") rather than the property. The system type is given so conditions
		/// on this column are typed as String.
		/// </summary>
		public esQueryItem AcumuladoCodAlmacen
		{
		   	get { return new esQueryItem(this, "acumulado_codAlmacen", esSystemType.String); }
		} 
		
		public esQueryItem ProductoCodigo
		{
		   	get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		} 
		
		public esQueryItem ProductoDescripcion
		{
		   	get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoStockReal
		{
		   	get { return new esQueryItem(this, "acumulado_stockReal", esSystemType.Decimal); }
		} 
		
		public esQueryItem ProductoRefproveedor
		{
		   	get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		} 
		
		public esQueryItem ProveedorRazonSocial
		{
		   	get { return new esQueryItem(this, "proveedor_razonSocial", esSystemType.String); }
		} 
		
		public esQueryItem MarcaNombre
		{
		   	get { return new esQueryItem(this, "marca_nombre", esSystemType.String); }
		} 
		
		public esQueryItem ProductoPrecioCompra
		{
		   	get { return new esQueryItem(this, "producto_PrecioCompra", esSystemType.Decimal); }
		} 
		
		public esQueryItem Familia
		{
		   	get { return new esQueryItem(this, "Familia", esSystemType.String); }
		} 
		
		public esQueryItem StockMinimo
		{
		   	get { return new esQueryItem(this, "StockMinimo", esSystemType.Decimal); }
		} 
		
		public esQueryItem PuntoPedido
		{
		   	get { return new esQueryItem(this, "PuntoPedido", esSystemType.Decimal); }
		} 
		
		public esQueryItem StockMaximo
		{
		   	get { return new esQueryItem(this, "StockMaximo", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedirMultiplosDe
		{
		   	get { return new esQueryItem(this, "PedirMultiplosDe", esSystemType.Decimal); }
		} 
		
		public esQueryItem PedidoDirectoEnTienda
		{
		   	get { return new esQueryItem(this, "PedidoDirectoEnTienda", esSystemType.Boolean); }
		} 
		
		public esQueryItem PdteRecibir
		{
		   	get { return new esQueryItem(this, "PdteRecibir", esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaPedido
		{
		   	get { return new esQueryItem(this, "FechaPedido", esSystemType.DateTime); }
		} 
		
		public esQueryItem Pi
		{
		   	// Pi maps to the upper-case column "PI", matching the entity's Pi property.
		   	get { return new esQueryItem(this, "PI", esSystemType.Decimal); }
		} 
		
		public esQueryItem FechaPI
		{
		   	get { return new esQueryItem(this, "FechaPI", esSystemType.DateTime); }
		} 
		
		public esQueryItem Pedir
		{
		   	get { return new esQueryItem(this, "Pedir", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoAprovisionamiento
		{
		   	get { return new esQueryItem(this, "producto_aprovisionamiento", esSystemType.Int32); }
		} 
		
		public esQueryItem ProductoBloqueadoVenta
		{
		   	get { return new esQueryItem(this, "producto_bloqueadoVenta", esSystemType.Boolean); }
		} 
		
		public esQueryItem ProductoBloqueadoCompra
		{
		   	get { return new esQueryItem(this, "producto_bloqueadoCompra", esSystemType.Boolean); }
		} 
		
		public esQueryItem Observaciones
		{
		   	get { return new esQueryItem(this, "OBSERVACIONES", esSystemType.String); }
		} 
		
		public esQueryItem UltimaCompra
		{
		   	get { return new esQueryItem(this, "UltimaCompra", esSystemType.DateTime); }
		} 
		
		public esQueryItem UltimaVenta
		{
		   	get { return new esQueryItem(this, "UltimaVenta", esSystemType.DateTime); }
		} 
		
		public esQueryItem Vl30
		{
		   	// Column "VL30" is typed Decimal, the same as the entity's Vl30 property.
		   	get { return new esQueryItem(this, "VL30", esSystemType.Decimal); }
		} 
		

		#region Aggregate Properties

		#endregion
		
	}
}
