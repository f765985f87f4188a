/*
 * Query model for ERP_CALENDARIO_CRECIMIENTO_LINEAS, used to build dynamic SQL conditions. Meta
 * returns the shared lines metadata. Each column property returns a new esQueryItem bound to this
 * query with the column's database name and system type. An expression such as
 * query.CalendariocrecimientolineaId == 5 therefore compares against that column.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCalendarioCrecimientoLineasQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpCalendarioCrecimientoLineasMetadata.Meta();
			}
		}	
			
		public esQueryItem CalendariocrecimientolineaId
		{
			get
			{
				// Each access builds a new item, so reading the property twice yields two separate
				// objects bound to the same column.
				return new esQueryItem(this, ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CalendariocrecimientolineaCalendarioFk
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaCalendarioFk, esSystemType.String);
			}
		} 
		
		public esQueryItem CalendariocrecimientolineaSemana
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemana, esSystemType.Int32);
			}
		} 
		
		public esQueryItem CalendariocrecimientolineaDias
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaDias, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem CalendariocrecimientolineaSemanarecogida
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoLineasMetadata.ColumnNames.CalendariocrecimientolineaSemanarecogida, esSystemType.Int32);
			}
		} 
		
	}
}
