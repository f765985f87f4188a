/*
 * Abstract dynamic query over ERP_PRODUCTO_SERIE_DETALLE. It takes its mapping from the shared
 * metadata instance and offers one query item per column.
 */
using System;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoSerieDetalleQuery : esDynamicQuery
	{
		#region Constructors
		
		protected esErpProductoSerieDetalleQuery()
		{
		}
		
		#endregion Constructors
		
		#region Metadata

		protected override IMetadata Meta
		{
			get
			{
				return ErpProductoSerieDetalleMetadata.Meta();
			}
		}

		#endregion Metadata
		
		#region QueryItem Members
		
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query. For example,
		/// query.DetalleSerieId == 5 builds a comparison on detalleSerie_id typed as Int32.
		/// </summary>
		public esQueryItem DetalleSerieId
		{
			get
			{
				return new esQueryItem(this, ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DetalleSerieProdserieFk
		{
			get
			{
				return new esQueryItem(this, ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieProdserieFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem DetalleSerieDetalle
		{
			get
			{
				return new esQueryItem(this, ErpProductoSerieDetalleMetadata.ColumnNames.DetalleSerieDetalle, esSystemType.String);
			}
		} 
		
		#endregion QueryItem Members
	}
}
