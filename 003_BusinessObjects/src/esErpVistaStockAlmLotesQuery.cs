/*
 * Base query type for the same table: it hands the metadata singleton to the EntitySpaces dynamic
 * query and exposes one query item per column, each built from the column name and system type
 * declared in the metadata class.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaStockAlmLotesQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared metadata instance; reading it triggers the metadata type's static
		/// setup if that has not yet run.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaStockAlmLotesMetadata.Meta();}
		}
		
		/// <summary>
		/// Each access builds a new esQueryItem bound to this query, so items are never shared
		/// between expressions; the system type given must match the column metadata, String or
		/// Decimal.
		/// </summary>
		public esQueryItem AlmacenNombre
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AlmacenNombre, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoCodAlmacen
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodAlmacen, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoStockReal
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockReal, esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoStockVirtual
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockVirtual, esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoPrecioMedioEntrada
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, esSystemType.Decimal); }
		} 
		
		public esQueryItem AcumuladoCodProducto
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodProducto, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoEjercicio
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoEjercicio, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoPeriodo
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPeriodo, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoLote
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoLote, esSystemType.String); }
		} 
		
		public esQueryItem AcumuladoStockDisponible
		{
			get { return new esQueryItem(this, ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockDisponible, esSystemType.Decimal); }
		} 
	}
	
}
