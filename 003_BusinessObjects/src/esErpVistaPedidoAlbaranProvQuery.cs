/*
 * Abstract query base for Erp_Vista_Pedido_Albaran_Prov. It takes column names from the shared
 * metadata singleton and exposes one typed query item for each of the three columns.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'Erp_Vista_Pedido_Albaran_Prov' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaPedidoAlbaranProvQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaPedidoAlbaranProvMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query, with the column name and its
		/// Int32 type.
		/// </summary>
		public esQueryItem IdPed
		{
			get { return new esQueryItem(this, ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdPed, esSystemType.Int32); }
		}
		
		public esQueryItem Documento
		{
			get { return new esQueryItem(this, ErpVistaPedidoAlbaranProvMetadata.ColumnNames.Documento, esSystemType.String); }
		}
		
		public esQueryItem IdAlb
		{
			get { return new esQueryItem(this, ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdAlb, esSystemType.Int32); }
		}
		
	}
}
