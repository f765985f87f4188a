/*
 * Query model for ERP_CALENDARIO_CRECIMIENTO, used by the header entity's dynamic key lookup. Meta
 * returns the singleton built during ErpCalendarioCrecimientoMetadata's static initialization.
 * Each property returns a new esQueryItem naming one column and its system type.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCalendarioCrecimientoQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get
			{
				return ErpCalendarioCrecimientoMetadata.Meta();
			}
		}	
			
		public esQueryItem CalendariocrecimientoCodigo
		{
			get
			{
				// Bound to calendariocrecimiento_codigo, the only key column, which
				// LoadByPrimaryKeyDynamic compares with ==.
				return new esQueryItem(this, ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoCodigo, esSystemType.String);
			}
		} 
		
		public esQueryItem CalendariocrecimientoDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem CalendariocrecimientoActivo
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoActivo, esSystemType.Boolean);
			}
		} 
		
		public esQueryItem CalendariocrecimientoDiasdefecto
		{
			get
			{
				return new esQueryItem(this, ErpCalendarioCrecimientoMetadata.ColumnNames.CalendariocrecimientoDiasdefecto, esSystemType.Decimal);
			}
		} 
		
	}
}
