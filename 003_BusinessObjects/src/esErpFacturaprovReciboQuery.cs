/*
 * Base dynamic query over ERP_FACTURAPROV_RECIBO whose properties stand for its four columns in
 * query expressions, such as the id filter in esErpFacturaprovRecibo.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpFacturaprovReciboQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Returns the single metadata instance created during
				// ErpFacturaprovReciboMetadata's type initialisation.
				return ErpFacturaprovReciboMetadata.Meta();
			}
		}	
		
		public esQueryItem ERPFacturaReciboProvFactura
		{
			get
			{
				// Each getter builds a fresh esQueryItem bound to this query, the column name from
				// ColumnNames and the matching esSystemType.
				return new esQueryItem(this, ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvFactura, esSystemType.String);
			}
		} 
		
		public esQueryItem ERPFacturaReciboProvRecibo
		{
			get
			{
				return new esQueryItem(this, ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvRecibo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ERPFacturaReciboProvObservaciones
		{
			get
			{
				return new esQueryItem(this, ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvObservaciones, esSystemType.String);
			}
		} 
		
		public esQueryItem ERPFacturaReciboProvId
		{
			get
			{
				return new esQueryItem(this, ErpFacturaprovReciboMetadata.ColumnNames.ERPFacturaReciboProvId, esSystemType.Int32);
			}
		} 
		
	}
}
