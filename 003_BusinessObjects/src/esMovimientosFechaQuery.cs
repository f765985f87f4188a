/*
 * Lets callers build queries over Movimientos_fecha with typed column references. Meta supplies
 * the shared MovimientosFechaMetadata instance, and each property returns a fresh esQueryItem
 * bound to this query with the database column name and its system type. Id refers to the
 * lowercase column id, matching the metadata's ColumnNames rather than PropertyNames.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esMovimientosFechaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return MovimientosFechaMetadata.Meta();	}
		}
		
		/// <summary>
		/// A new item is made on every read, so two reads of Id give separate objects tied to the
		/// same query.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
			
		public esQueryItem Producto
		{
			get { return new esQueryItem(this, "Producto", esSystemType.String); }
		} 
			
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
			
		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, "Fecha", esSystemType.DateTime); }
		} 
			
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, "Tipo", esSystemType.Int32); }
		} 
			
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, "Estado", esSystemType.Int32); }
		} 
			
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, "Documento", esSystemType.String); }
		} 
			
		public esQueryItem Origen
		{
			get { return new esQueryItem(this, "Origen", esSystemType.String); }
		} 
			
		public esQueryItem Destino
		{
			get { return new esQueryItem(this, "Destino", esSystemType.String); }
		} 
			
		public esQueryItem Comentario
		{
			get { return new esQueryItem(this, "Comentario", esSystemType.String); }
		} 
			
		public esQueryItem Unidades
		{
			get { return new esQueryItem(this, "Unidades", esSystemType.Decimal); }
		} 
			
	}
}
