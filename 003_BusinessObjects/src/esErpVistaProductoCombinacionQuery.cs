/*
 * Describes the view's columns for building queries. Each property returns an esQueryItem naming
 * one column and its type, and Meta supplies the metadata from
 * ErpVistaProductoCombinacionMetadata. The entity and collection classes wire such a query with
 * InitQuery, so its loaded rows fill them.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaProductoCombinacionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaProductoCombinacionMetadata.Meta(); }
		}
		
		/// <summary>
		/// A new item is built on every access, so two reads give two separate objects bound to
		/// this query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		}
		
		public esQueryItem ProductoFk
		{
			get { return new esQueryItem(this, "producto_fk", esSystemType.Int32); }
		}
		
		public esQueryItem CombinacionFk
		{
			get { return new esQueryItem(this, "combinacion_fk", esSystemType.Int32); }
		}
		
		public esQueryItem ProductoCodigo
		{
			get { return new esQueryItem(this, "producto_codigo", esSystemType.String); }
		}
		
		public esQueryItem ProductoDescripcion
		{
			get { return new esQueryItem(this, "producto_descripcion", esSystemType.String); }
		}
		
		public esQueryItem Cantidad
		{
			// Each column name and type here must match the entity's accessors; cantidad, for
			// example, is Decimal in both.
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta1SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta1SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta2SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta2SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta3SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta3SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta2
		{
			get { return new esQueryItem(this, "producto_precioVenta2", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta3
		{
			get { return new esQueryItem(this, "producto_precioVenta3", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta1
		{
			get { return new esQueryItem(this, "producto_precioVenta1", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta4
		{
			get { return new esQueryItem(this, "producto_precioVenta4", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta5
		{
			get { return new esQueryItem(this, "producto_precioVenta5", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta6
		{
			get { return new esQueryItem(this, "producto_precioVenta6", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta4SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta4SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta5SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta5SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoPrecioVenta6SinIva
		{
			get { return new esQueryItem(this, "producto_precioVenta6SinIva", esSystemType.Decimal); }
		}
		
		public esQueryItem ProductoRefproveedor
		{
			// One of the three String columns, along with producto_codigo and
			// producto_descripcion.
			get { return new esQueryItem(this, "producto_refproveedor", esSystemType.String); }
		}
		
		public esQueryItem CantidadOrigen
		{
			// Cantidad_Origen keeps its capital C and underscore, matching the name used by the
			// entity's CantidadOrigen accessor exactly.
			get { return new esQueryItem(this, "Cantidad_Origen", esSystemType.Decimal); }
		}
		
	}
}
