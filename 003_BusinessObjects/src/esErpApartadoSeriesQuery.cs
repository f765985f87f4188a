/*
 * Describes the queryable columns of ERP_APARTADO_SERIES for building conditions. Each property
 * builds a new esQueryItem from the shared metadata's column name and type, which callers combine
 * into Where conditions such as ApartadoSerieId == 5. The concrete ErpApartadoSeriesQuery can also
 * carry a join alias.
 */
using System;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpApartadoSeriesQuery : esDynamicQuery
	{
		protected esErpApartadoSeriesQuery()
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpApartadoSeriesMetadata.Meta();
			}	
		}
		
		public esQueryItem ApartadoSerieId
		{
			get
			{
				return new esQueryItem(this, ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ApartadoSerieNumero
		{
			get
			{
				return new esQueryItem(this, ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieNumero, esSystemType.String);
			}
		} 
		
		public esQueryItem ApartadoSerieDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem ApartadoSerieAparfk
		{
			get
			{
				return new esQueryItem(this, ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieAparfk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ApartadoSerieObrafk
		{
			get
			{
				return new esQueryItem(this, ErpApartadoSeriesMetadata.ColumnNames.ApartadoSerieObrafk, esSystemType.Int32);
			}
		} 
		
	}

	[Serializable]
	public class ErpApartadoSeriesQuery : esErpApartadoSeriesQuery
	{
		public ErpApartadoSeriesQuery()
		{
		}

		/// <summary>
		/// The alias is stored on es.JoinAlias so this table can be referenced when it is joined
		/// with others.
		/// </summary>
		public ErpApartadoSeriesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
