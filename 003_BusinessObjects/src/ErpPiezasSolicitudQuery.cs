/*
 * Query types for the solicitud table: each column property returns a new esQueryItem bound to
 * this query and to the column name from ErpPiezasSolicitudMetadata, which expressions such as
 * query.SolicitudId == solicitudId in LoadByPrimaryKeyDynamic turn into Where conditions.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	#region ErpPiezasSolicitudQuery
	[Serializable]
	public class ErpPiezasSolicitudQuery : esErpPiezasSolicitudQuery
	{
		public ErpPiezasSolicitudQuery()
		{

		}		
		
		/// <summary>
		/// The join alias names this query's table when it is joined with another query.
		/// </summary>
		public ErpPiezasSolicitudQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion
	
	#region esErpPiezasSolicitudQuery
	[Serializable]
	public abstract class esErpPiezasSolicitudQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasSolicitudMetadata.Meta();
			}
		}
		
		#region SolicitudId
		
		/// <summary>
		/// A new item is built on each access, so nothing is cached between uses.
		/// </summary>
		public esQueryItem SolicitudId
		{
			get
			{
				return new esQueryItem(this, ErpPiezasSolicitudMetadata.ColumnNames.SolicitudId, esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region SolicitudSubFk
		
		public esQueryItem SolicitudSubFk
		{
			get
			{
				return new esQueryItem(this, ErpPiezasSolicitudMetadata.ColumnNames.SolicitudSubFk, esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region SolicitudCantidad
		
		public esQueryItem SolicitudCantidad
		{
			get
			{
				return new esQueryItem(this, ErpPiezasSolicitudMetadata.ColumnNames.SolicitudCantidad, esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region SolicitudMedida
		
		public esQueryItem SolicitudMedida
		{
			get
			{
				return new esQueryItem(this, ErpPiezasSolicitudMetadata.ColumnNames.SolicitudMedida, esSystemType.Int32);
			}
		}
		
		#endregion
		
	}
	#endregion
}
