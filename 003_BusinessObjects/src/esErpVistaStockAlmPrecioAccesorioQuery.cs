/*
 * Abstract query base whose properties each describe one column of the
 * ErpVistaStockAlmPrecioAccesorio metadata as an esQueryItem tied to this query, for use in query
 * expressions. Column names come from ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames. The
 * system type passed with each column matches the entity's property type: String for the name,
 * code, ejercicio and periodo columns, and Decimal for the stock, average price, pvpacc and precio
 * columns.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmPrecioAccesorioQuery : esDynamicQuery
	{
		/// <summary>
		/// Protected, so only derived queries such as ErpVistaStockAlmPrecioAccesorioQuery can be
		/// created.
		/// </summary>
		protected esErpVistaStockAlmPrecioAccesorioQuery()
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				// Uses the same ErpVistaStockAlmPrecioAccesorioMetadata.Meta() source as the
				// entity and the collection, so the query and the entity it loads describe the
				// same columns.
				return ErpVistaStockAlmPrecioAccesorioMetadata.Meta();
			}
		}
		
		public esQueryItem AlmacenNombre
		{
			get
			{
				// A new esQueryItem is built on every read, so two reads of AlmacenNombre give
				// distinct objects that both refer to this query and the same column.
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AlmacenNombre, esSystemType.String);
			}
		}
		
		public esQueryItem AcumuladoCodAlmacen
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodAlmacen, esSystemType.String);
			}
		}
		
		public esQueryItem AcumuladoStockReal
		{
			get
			{
				// Tagged Decimal, matching the Nullable<decimal> AcumuladoStockReal property on
				// the entity.
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockReal, esSystemType.Decimal);
			}
		}
		
		public esQueryItem AcumuladoStockVirtual
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockVirtual, esSystemType.Decimal);
			}
		}
		
		public esQueryItem AcumuladoPrecioMedioEntrada
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, esSystemType.Decimal);
			}
		}
		
		public esQueryItem AcumuladoCodProducto
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoCodProducto, esSystemType.String);
			}
		}
		
		public esQueryItem AcumuladoEjercicio
		{
			get
			{
				// Tagged String, matching the string AcumuladoEjercicio property of the entity.
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoEjercicio, esSystemType.String);
			}
		}
		
		public esQueryItem AcumuladoPeriodo
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoPeriodo, esSystemType.String);
			}
		}
		
		public esQueryItem AcumuladoStockDisponible
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.AcumuladoStockDisponible, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc1
		{
			get
			{
				// Pvpacc1 to Pvpacc6 and Precio1 to Precio6 are all Decimal items, one per
				// numbered column.
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc1, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio1
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio1, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc2
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc2, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio2
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio2, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc3
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc3, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio3
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio3, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc4
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc4, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio4
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio4, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc5
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc5, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio5
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio5, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Pvpacc6
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Pvpacc6, esSystemType.Decimal);
			}
		}
		
		public esQueryItem Precio6
		{
			get
			{
				// Each column has an item here as well as a typed property, a str accessor and
				// SetProperty cases in the entity base, so adding a column touches all four.
				return new esQueryItem(this, ErpVistaStockAlmPrecioAccesorioMetadata.ColumnNames.Precio6, esSystemType.Decimal);
			}
		}
		
	}
}
