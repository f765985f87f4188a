/*
 * Typed column handles for building queries against the route-products view. Each property returns
 * a new esQueryItem that is bound to this query and carries the database column name and its
 * EntitySpaces type, which callers combine into where, select and order-by expressions. Meta
 * points the query at the same metadata as the entity and collection, so both use one column
 * definition.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDetalleRutaProductosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaDetalleRutaProductosMetadata.Meta(); }
		}
		
		/// <summary>
		/// A new item is created on every access, so two reads give separate objects naming the
		/// same column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem Padreid
		{
			get { return new esQueryItem(this, "padreid", esSystemType.Int32); }
		} 
		
		public esQueryItem Codcliente
		{
			get { return new esQueryItem(this, "codcliente", esSystemType.String); }
		} 
		
		/// <summary>
		/// Property and column names differ here: NombreComercial maps to nombre_comercial, and
		/// likewise CodProducto and DescProducto below.
		/// </summary>
		public esQueryItem NombreComercial
		{
			get { return new esQueryItem(this, "nombre_comercial", esSystemType.String); }
		} 
		
		public esQueryItem Delegacion
		{
			get { return new esQueryItem(this, "delegacion", esSystemType.String); }
		} 
		
		public esQueryItem Direccion
		{
			get { return new esQueryItem(this, "direccion", esSystemType.String); }
		} 
		
		public esQueryItem Localidad
		{
			get { return new esQueryItem(this, "localidad", esSystemType.String); }
		} 
		
		public esQueryItem Provincia
		{
			get { return new esQueryItem(this, "provincia", esSystemType.String); }
		} 
		
		public esQueryItem CodProducto
		{
			get { return new esQueryItem(this, "cod_producto", esSystemType.String); }
		} 
		
		public esQueryItem DescProducto
		{
			get { return new esQueryItem(this, "desc_producto", esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem Activo
		{
			get { return new esQueryItem(this, "activo", esSystemType.Boolean); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, "orden", esSystemType.Int32); }
		} 
		
		public esQueryItem Idruta
		{
			get { return new esQueryItem(this, "idruta", esSystemType.Int32); }
		} 
		
	}
}
