/*
 * Query builder for ErpVistaDevolucion whose properties each produce a column reference for
 * building criteria. Each property creates a new esQueryItem bound to this query, with the
 * database column name from ErpVistaDevolucionMetadata.ColumnNames and the column's system type.
 * Conditions built from these items therefore point at the matching column of
 * ERP_VISTA_DEVOLUCION.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaDevolucionQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared metadata instance, so this query and the collections that load
		/// through it use the same column list and provider map.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDevolucionMetadata.Meta();
			}
		}

		public esQueryItem Seleccionado
		{
			// A new item is created on every access, so reading the property twice yields two
			// separate objects bound to the same query.
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Seleccionado, esSystemType.Boolean); }
		}

		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem Idlinea
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Idlinea, esSystemType.Int32); }
		}

		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Codigo, esSystemType.String); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem Devuelto
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Devuelto, esSystemType.Decimal); }
		}

		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		}

		public esQueryItem Pendiente
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Pendiente, esSystemType.Decimal); }
		}

		public esQueryItem Seleccionada
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Seleccionada, esSystemType.Decimal); }
		}

		/// <summary>
		/// Uses the database spelling, so TotalUnitario refers to the column Total_unitario rather
		/// than to the property name.
		/// </summary>
		public esQueryItem TotalUnitario
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.TotalUnitario, esSystemType.Decimal); }
		}

		public esQueryItem TotalUnitarioIva
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.TotalUnitarioIva, esSystemType.Decimal); }
		}

		public esQueryItem Iva
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Iva, esSystemType.Decimal); }
		}

		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Orden, esSystemType.Decimal); }
		}

		public esQueryItem Dto
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Dto, esSystemType.Decimal); }
		}

		public esQueryItem Dtolineal
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Dtolineal, esSystemType.Decimal); }
		}

		public esQueryItem TotalLinea
		{
			// TotalLinea maps to total_linea and is typed Decimal, matching the numeric type given
			// to that column in the provider map.
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.TotalLinea, esSystemType.Decimal); }
		}

		public esQueryItem Retencion
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Retencion, esSystemType.Decimal); }
		}

		public esQueryItem IdFac
		{
			// IdFac refers to Id_fac. The types here must stay in step with the esColumnMetadata
			// entries, where IdFac and Orderfac are both Int32.
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.IdFac, esSystemType.Int32); }
		}

		public esQueryItem Orderfac
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Orderfac, esSystemType.Int32); }
		}

		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, ErpVistaDevolucionMetadata.ColumnNames.Almacen, esSystemType.String); }
		}

	}
}
