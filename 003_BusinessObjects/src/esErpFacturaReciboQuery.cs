/*
 * Base dynamic query for ERP_FACTURA_RECIBO whose properties provide column references for Where
 * clauses, as LoadByPrimaryKeyDynamic does with the id.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpFacturaReciboQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Metadata comes from the static Meta() accessor on each read.
				return ErpFacturaReciboMetadata.Meta();
			}
		}	
		
		public esQueryItem ERPFacturaReciboFactura
		{
			get
			{
				// Each read creates a new esQueryItem tied to this query, the database column name
				// and its type.
				return new esQueryItem(this, ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboFactura, esSystemType.String);
			}
		} 
		
		public esQueryItem ERPFacturaReciboRecibo
		{
			get
			{
				return new esQueryItem(this, ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboRecibo, esSystemType.Int32);
			}
		} 
		
		public esQueryItem ERPFacturaReciboObservaciones
		{
			get
			{
				return new esQueryItem(this, ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboObservaciones, esSystemType.String);
			}
		} 
		
		public esQueryItem ERPFacturaReciboId
		{
			get
			{
				return new esQueryItem(this, ErpFacturaReciboMetadata.ColumnNames.ERPFacturaReciboId, esSystemType.Int32);
			}
		} 
		
	}
}
