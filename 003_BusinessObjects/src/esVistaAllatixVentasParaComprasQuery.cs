/*
 * Builds dynamic queries over the view. Meta supplies the shared column metadata, and each
 * property returns a query item naming one column and its type for use in the query's conditions.
 * Every property access creates a new esQueryItem bound to this query, so items are neither cached
 * nor shared between queries.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esVistaAllatixVentasParaComprasQuery : esDynamicQuery
	{
		/// <summary>
		/// The column metadata comes from the shared VistaAllatixVentasParaComprasMetadata.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return VistaAllatixVentasParaComprasMetadata.Meta();
			}
		}
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, "Descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem Bloqueado
		{
			get
			{
				return new esQueryItem(this, "Bloqueado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Ly30
		{
			get
			{
				// Column names here have to match the entity's: LY30, DIAS and P30D are upper case
				// although the properties are not.
				return new esQueryItem(this, "LY30", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem L30
		{
			get
			{
				return new esQueryItem(this, "L30", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem N30
		{
			get
			{
				return new esQueryItem(this, "N30", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem L365
		{
			get
			{
				return new esQueryItem(this, "L365", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PedInt
		{
			get
			{
				return new esQueryItem(this, "PedInt", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Stock
		{
			get
			{
				return new esQueryItem(this, "Stock", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem OneYearOld
		{
			get
			{
				return new esQueryItem(this, "OneYearOld", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Dias
		{
			get
			{
				return new esQueryItem(this, "DIAS", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem UltCompra
		{
			get
			{
				return new esQueryItem(this, "UltCompra", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem DiasUltCompra
		{
			get
			{
				// The day counts are typed Int32 while Dias is Decimal, matching the entity
				// properties.
				return new esQueryItem(this, "DiasUltCompra", esSystemType.Int32);
			}
		} 
		
		public esQueryItem DiasUltVenta
		{
			get
			{
				return new esQueryItem(this, "DiasUltVenta", esSystemType.Int32);
			}
		} 
		
		public esQueryItem P30d
		{
			get
			{
				return new esQueryItem(this, "P30D", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem PCompra
		{
			get
			{
				return new esQueryItem(this, "PCompra", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Proveedor
		{
			get
			{
				return new esQueryItem(this, "Proveedor", esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoRefproveedor
		{
			get
			{
				// Uses the underscore column name producto_refproveedor, as the entity property
				// does.
				return new esQueryItem(this, "producto_refproveedor", esSystemType.String);
			}
		} 
		
	}
}
