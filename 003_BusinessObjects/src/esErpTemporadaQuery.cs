/*
 * Query base for ERP_TEMPORADA. Each property returns a new esQueryItem bound to this query with a
 * column name and type, for use in conditions such as query.TemporadaId == temporadaId in
 * esErpTemporada. Meta supplies the shared ErpTemporadaMetadata instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTemporadaQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpTemporadaMetadata.Meta(); }
		}
		

		
		public esQueryItem TemporadaId
		{
			get
			{
				// Each access creates a separate item, tagged Int32 so comparisons use the key
				// column's type.
				return new esQueryItem(this, ErpTemporadaMetadata.ColumnNames.TemporadaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem TemporadaFechainicio
		{
			get
			{
				return new esQueryItem(this, ErpTemporadaMetadata.ColumnNames.TemporadaFechainicio, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem TemporadaFechafin
		{
			get
			{
				return new esQueryItem(this, ErpTemporadaMetadata.ColumnNames.TemporadaFechafin, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem TemporadaEjercicio
		{
			get
			{
				return new esQueryItem(this, ErpTemporadaMetadata.ColumnNames.TemporadaEjercicio, esSystemType.String);
			}
		} 
		
	}
}
