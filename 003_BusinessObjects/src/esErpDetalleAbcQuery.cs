/*
 * Builds dynamic queries over erp_detalle_abc as an abstract EntitySpaces query base, with column
 * metadata taken from ErpDetalleAbcMetadata. Each column property returns a new esQueryItem bound
 * to this query, the column name and its system type. The entity's dynamic primary-key load uses
 * these items, for example AbcId == abcId, to build its filter. The protected constructor means a
 * concrete derived query is needed.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;

using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDetalleAbcQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Supplies the column metadata that the base dynamic-query machinery reads when it
				// builds SQL.
				return ErpDetalleAbcMetadata.Meta();
			}
		}

		#region QueryItem Properties
		

		public esQueryItem AbcId
		{
			get
			{
				// Each access creates a new item, so no state is shared between separate
				// conditions. The esSystemType must match the column's type, Int32 here and
				// Decimal for the amount columns.
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AbcProductoFk
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcProductoFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AbcUnidadesVenta
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcUnidadesVenta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcVenta
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcVenta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcCosto
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcCosto, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcCostoUnitario
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcCostoUnitario, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcMesesOperacion
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcMesesOperacion, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AbcStockMensual
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcStockMensual, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcVentas
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcVentas, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcClasificacion
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcClasificacion, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AbcAcumuladoVentas
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoVentas, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcPorcVenta
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcPorcVenta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcAcumuladoPorcVenta
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcAcumuladoPorcVenta, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AbcMaestroFk
		{
			get
			{
				return new esQueryItem(this, ErpDetalleAbcMetadata.ColumnNames.AbcMaestroFk, esSystemType.Int32);
			}
		} 
		
		#endregion

		/// <summary>
		/// Only a derived class can construct this type, as GetDynamicQuery overrides do.
		/// </summary>
		protected esErpDetalleAbcQuery()
		{
		}
		
	}
}
