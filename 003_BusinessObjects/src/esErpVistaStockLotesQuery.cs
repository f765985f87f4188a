/*
 * Typed dynamic query for the stock-lot entities. Each property returns a new esQueryItem that
 * carries a column name and its esSystemType, which callers use to build the query's conditions.
 * Meta points the query at the metadata returned by ErpVistaStockLotesMetadata.Meta().
 */
using System;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockLotesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaStockLotesMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		/// <summary>
		/// A new item is created on every access, so two reads of Articulo give two distinct
		/// objects, both bound to this query.
		/// </summary>
		public esQueryItem Articulo
		{
			get { return new esQueryItem(this, "Articulo", esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem NumLote
		{
			get { return new esQueryItem(this, "NumLote", esSystemType.String); }
		} 
		
		public esQueryItem FechaCad
		{
			get { return new esQueryItem(this, "FechaCad", esSystemType.DateTime); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, "Almacen", esSystemType.String); }
		} 
		
		public esQueryItem Ubicacion
		{
			get { return new esQueryItem(this, "Ubicacion", esSystemType.String); }
		} 
		
		public esQueryItem Cajas
		{
			get { return new esQueryItem(this, "Cajas", esSystemType.Int32); }
		} 
		
		public esQueryItem IDEntrada
		{
			get { return new esQueryItem(this, "IDEntrada", esSystemType.Int32); }
		} 
		
		public esQueryItem Entrada
		{
			get { return new esQueryItem(this, "Entrada", esSystemType.Decimal); }
		} 
		
		public esQueryItem Salida
		{
			get { return new esQueryItem(this, "Salida", esSystemType.Decimal); }
		} 
		
		public esQueryItem FEntrada
		{
			get { return new esQueryItem(this, "FEntrada", esSystemType.DateTime); }
		} 
		#endregion
		
		/// <summary>
		/// Protected, so only derived query classes can create one.
		/// </summary>
		protected esErpVistaStockLotesQuery()
		{

		}
	}
	
}
