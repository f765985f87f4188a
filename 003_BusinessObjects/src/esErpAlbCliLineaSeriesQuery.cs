/*
 * Exposes the series table's columns as query items for dynamic queries. Each access creates a new
 * item carrying the column's database name and type, and the query is tied to the shared
 * ErpAlbCliLineaSeriesMetadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbCliLineaSeriesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpAlbCliLineaSeriesMetadata.Meta(); }
		}
		
		
		
		public esQueryItem LineaSerieId
		{
			get { return new esQueryItem(this, ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieId, esSystemType.Int32); }
		} 
		
		public esQueryItem LineaSerieLineaFk
		{
			get { return new esQueryItem(this, ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieLineaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem LineaSerieNumSerie
		{
			get { return new esQueryItem(this, ErpAlbCliLineaSeriesMetadata.ColumnNames.LineaSerieNumSerie, esSystemType.String); }
		} 
		
	}
}
