/*
 * Abstract base for dynamic queries over the two-column key table, reading column metadata from
 * the shared singleton.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoAlbaranProveedorQuery : esDynamicQuery			
	{
		override protected IMetadata Meta
		{
			get 
			{
				return ErpPedidoAlbaranProveedorMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each access creates a new query item bound to this query for the column, for use in
		/// Where clauses.
		/// </summary>
		public esQueryItem PedproveedorFk
		{
			get
			{
				return new esQueryItem(this, ErpPedidoAlbaranProveedorMetadata.ColumnNames.PedproveedorFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbproveedorFk
		{
			get
			{
				return new esQueryItem(this, ErpPedidoAlbaranProveedorMetadata.ColumnNames.AlbproveedorFk, esSystemType.Int32);
			}
		} 
	}
}
