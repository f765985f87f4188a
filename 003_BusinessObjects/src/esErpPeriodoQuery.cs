/*
 * Query columns for ERP_PERIODO: each property returns a fresh esQueryItem bound to this query and
 * to its column name and type, for building conditions such as query.Id == id.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeriodoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPeriodoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item is created on every read, so two reads give separate objects over the same
		/// column.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpPeriodoMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem Codigo
		{
			get { return new esQueryItem(this, ErpPeriodoMetadata.ColumnNames.Codigo, esSystemType.String); }
		} 
		
		public esQueryItem Periodo
		{
			get { return new esQueryItem(this, ErpPeriodoMetadata.ColumnNames.Periodo, esSystemType.String); }
		} 
		
		public esQueryItem Dias
		{
			get { return new esQueryItem(this, ErpPeriodoMetadata.ColumnNames.Dias, esSystemType.Int32); }
		} 
		
		public esQueryItem ServicioMes
		{
			get { return new esQueryItem(this, ErpPeriodoMetadata.ColumnNames.ServicioMes, esSystemType.Boolean); }
		} 
	}
}
