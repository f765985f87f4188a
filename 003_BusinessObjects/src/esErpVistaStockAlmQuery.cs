/*
 * Base query for the stock view. Meta points the query at ErpVistaStockAlmMetadata, and each
 * column property yields a query item that carries the raw column name and its system type.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlTypes;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmQuery : esDynamicQuery
	{
		/// <summary>
		/// Meta() reads a static field, so the metadata type's initializers have already built and
		/// registered the singleton before it is returned.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaStockAlmMetadata.Meta();
			}
		}

		/// <summary>
		/// A new esQueryItem is created on every access, bound to this query and to the column name
		/// rather than the property name.
		/// </summary>
		public esQueryItem AlmacenNombre
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AlmacenNombre, esSystemType.String);
			}
		}

		public esQueryItem AcumuladoCodAlmacen
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodAlmacen, esSystemType.String);
			}
		}

		/// <summary>
		/// Tagged esSystemType.Decimal to match the column's type in ErpVistaStockAlmMetadata, so a
		/// change of column type needs both places updated.
		/// </summary>
		public esQueryItem AcumuladoStockReal
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockReal, esSystemType.Decimal);
			}
		}

		public esQueryItem AcumuladoStockVirtual
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockVirtual, esSystemType.Decimal);
			}
		}

		public esQueryItem AcumuladoPrecioMedioEntrada
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, esSystemType.Decimal);
			}
		}

		public esQueryItem AcumuladoCodProducto
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodProducto, esSystemType.String);
			}
		}

		public esQueryItem AcumuladoEjercicio
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoEjercicio, esSystemType.String);
			}
		}

		public esQueryItem AcumuladoPeriodo
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPeriodo, esSystemType.String);
			}
		}

		public esQueryItem AcumuladoStockDisponible
		{
			get
			{
				return new esQueryItem(this, ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockDisponible, esSystemType.Decimal);
			}
		}
	}
}
