/*
 * Abstract query base for ERP_TICKET. Each column property returns a new esQueryItem that binds
 * this query, the database column name from ErpTicketMetadata and the column's system type, so
 * expressions such as TicketId == 5 can be placed in a Where call. Meta returns the shared
 * ErpTicketMetadata instance, and its first use runs the one-time static registration of the
 * provider map.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTicketQuery : esDynamicQuery
	{
		/// <summary>
		/// Every access returns the same shared instance; no metadata is created per query.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpTicketMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Builds a new item on every access. The system type passed here matches the one in
		/// ErpTicketMetadata's column list, and changing one without the other would give the query
		/// a different type from the column.
		/// </summary>
		public esQueryItem TicketId
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketId, esSystemType.Int32);
			}
		}
		
		public esQueryItem TicketNumero
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketNumero, esSystemType.Int32);
			}
		}
		
		public esQueryItem TicketEjercicio
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketEjercicio, esSystemType.String);
			}
		}
		
		public esQueryItem TicketFecha
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketFecha, esSystemType.String);
			}
		}
		
		public esQueryItem TicketHora
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketHora, esSystemType.String);
			}
		}
		
		public esQueryItem TicketCajero
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketCajero, esSystemType.String);
			}
		}
		
		public esQueryItem TicketCaja
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketCaja, esSystemType.String);
			}
		}
		
		public esQueryItem TicketSubTotal
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketSubTotal, esSystemType.Decimal);
			}
		}
		
		public esQueryItem TicketIva
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketIva, esSystemType.Decimal);
			}
		}
		
		public esQueryItem TicketTotal
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketTotal, esSystemType.Decimal);
			}
		}
		
		public esQueryItem TicketRecibido
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketRecibido, esSystemType.Decimal);
			}
		}
		
		public esQueryItem TicketFormaPago
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketFormaPago, esSystemType.Int32);
			}
		}
		
		/// <summary>
		/// TicketFCrecion is the only DateTime column; TicketFecha and TicketHora are text, so
		/// conditions on them compare text.
		/// </summary>
		public esQueryItem TicketFCrecion
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketFCrecion, esSystemType.DateTime);
			}
		}
		
		public esQueryItem TicketContabilizado
		{
			get
			{
				return new esQueryItem(this, ErpTicketMetadata.ColumnNames.TicketContabilizado, esSystemType.Boolean);
			}
		}
		
	}
	
}
