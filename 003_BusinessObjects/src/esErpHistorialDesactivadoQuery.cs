/*
 * Query base for ERP_HISTORIAL_DESACTIVADO. Meta points at the shared metadata, and each column
 * property returns a new Int32 esQueryItem bound to this query, so an expression such as ClienteFk
 * == 7 becomes a condition on cliente_fk.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpHistorialDesactivadoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
        {
            get { return ErpHistorialDesactivadoMetadata.Meta(); }
        }	
				
		#region Properties
		
		public esQueryItem IdDesactivado
		{
			get { return new esQueryItem(this, ErpHistorialDesactivadoMetadata.ColumnNames.IdDesactivado, esSystemType.Int32); }
		}
		
		public esQueryItem ClienteFk
		{
			get { return new esQueryItem(this, ErpHistorialDesactivadoMetadata.ColumnNames.ClienteFk, esSystemType.Int32); }
		}
		
		public esQueryItem ProductoFk
		{
			get { return new esQueryItem(this, ErpHistorialDesactivadoMetadata.ColumnNames.ProductoFk, esSystemType.Int32); }
		}
		
		#endregion
		
	}
}
