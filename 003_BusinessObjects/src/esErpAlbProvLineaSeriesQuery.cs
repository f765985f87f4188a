/*
 * Declares the filterable columns for ErpAlbProvLineaSeries queries, with metadata from
 * ErpAlbProvLineaSeriesMetadata.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineaSeriesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlbProvLineaSeriesMetadata.Meta();
			}
		}
		
		#region QueryItem Members
		
		#region LineaPSerieId
		public esQueryItem LineaPSerieId
		{
			get
			{
				// Each access creates a new item bound to this query, pairing the column name with
				// its Int32 type for conditions such as query.LineaPSerieId == 5.
				return new esQueryItem(this, ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieId, esSystemType.Int32);
			}
		}
		#endregion
		
		#region LineaPSerieLineaFk
		public esQueryItem LineaPSerieLineaFk
		{
			get
			{
				return new esQueryItem(this, ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieLineaFk, esSystemType.Int32);
			}
		}
		#endregion
		
		#region LineaPSerieNumSerie
		public esQueryItem LineaPSerieNumSerie
		{
			get
			{
				// Typed as String, unlike the two integer columns.
				return new esQueryItem(this, ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieNumSerie, esSystemType.String);
			}
		}
		#endregion
		
		#endregion
		
	}
}
