/*
 * Abstract base for delivery-detail dynamic queries. It supplies the shared metadata and one typed
 * esQueryItem per column, which callers combine into conditions such as query.IdMov == idMov in
 * Where clauses.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]		
	abstract public class esErpParteDetalleEntregaQuery : esDynamicQuery
	{
		/// <summary>
		/// Gives the query the same singleton metadata that the entity and the collection use.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpParteDetalleEntregaMetadata.Meta(); }
		}	
	
		#region QueryItemFromName
	    #region IdMov
		
		/// <summary>
		/// Each access returns a new item bound to this query and to the id_mov column as Int32.
		/// Items are not cached, so building them in a loop allocates each time.
		/// </summary>
		public esQueryItem IdMov
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.IdMov, esSystemType.Int32); }
		}
		
		#endregion
		
		#region IdContrato
		
		public esQueryItem IdContrato
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.IdContrato, esSystemType.Int32); }
		}
		
		#endregion
		
		#region Tipo
		
		public esQueryItem Tipo
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.Tipo, esSystemType.Int32); }
		}
		
		#endregion
		
		#region ParteFk
		
		public esQueryItem ParteFk
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.ParteFk, esSystemType.Int32); }
		}
		
		#endregion
		
		#region Estado
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.Estado, esSystemType.Int32); }
		}
		
		#endregion
		
		#region MovExtintor
		
		public esQueryItem MovExtintor
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.MovExtintor, esSystemType.Int32); }
		}
		
		#endregion
		
		#region IdVencimiento
		
		public esQueryItem IdVencimiento
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.IdVencimiento, esSystemType.Int32); }
		}
		
		#endregion
		
		#region IdMovAlmacen
		
		public esQueryItem IdMovAlmacen
		{
			get { return new esQueryItem(this, ErpParteDetalleEntregaMetadata.ColumnNames.IdMovAlmacen, esSystemType.Int32); }
		}
		
		#endregion
		
		#endregion

		/// <summary>
		/// Protected, so only the concrete ErpParteDetalleEntregaQuery can be created.
		/// </summary>
		protected esErpParteDetalleEntregaQuery()
		{
		}
	
	}
}
