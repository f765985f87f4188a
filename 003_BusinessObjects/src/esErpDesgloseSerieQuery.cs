/*
 * Typed column handles for building ERP_DESGLOSE_SERIE queries. Each property returns a new
 * esQueryItem tied to this query and carrying the column name and type. An expression such as
 * query.IdLineaPadre == 5 then becomes a condition for Where. The metadata comes from the shared
 * ErpDesgloseSerieMetadata instance.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDesgloseSerieQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDesgloseSerieMetadata.Meta();
			}
		}	

		public esQueryItem IdLineaSerieDesglose
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseSerieMetadata.ColumnNames.IdLineaSerieDesglose, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdLineaPadre
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseSerieMetadata.ColumnNames.IdLineaPadre, esSystemType.Int32);
			}
		}
		
		public esQueryItem IdArtDesglosado
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseSerieMetadata.ColumnNames.IdArtDesglosado, esSystemType.Int32);
			}
		}
		
		public esQueryItem ProductoSerieFk
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieFk, esSystemType.Int32);
			}
		}
		
		public esQueryItem ProductoSerieVisible
		{
			get
			{
				return new esQueryItem(this, ErpDesgloseSerieMetadata.ColumnNames.ProductoSerieVisible, esSystemType.Boolean);
			}
		}
		
	}	
}
