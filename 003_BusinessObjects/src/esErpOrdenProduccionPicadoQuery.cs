/*
 * Exposes the columns of the ErpOrdenProduccionPicado table as typed query items for building
 * dynamic queries. Each property getter creates a new esQueryItem tied to this query. The item
 * carries the column name from ErpOrdenProduccionPicadoMetadata and the system type used to bind
 * compared values. Table and column mappings come from Meta, so the query and its metadata must
 * describe the same table.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpOrdenProduccionPicadoQuery : esDynamicQuery
	{
		#region Meta Metadata
		
		/// <summary>
		/// Returns the shared metadata for this table; the query engine reads table and column
		/// mappings from it when it builds SQL.
		/// </summary>
		protected override IMetadata Meta { get { return ErpOrdenProduccionPicadoMetadata.Meta(); } }	
		
		#endregion

		#region Query Logic
		
		#region Columns Exposed As QueryItem
		
    	public esQueryItem OrdenpicadoId { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoId, esSystemType.Int32); } }
    	public esQueryItem OrdenpicadoOrdenid { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenid, esSystemType.Int32); } }
    	public esQueryItem OrdenpicadoOrdenfaseid { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoOrdenfaseid, esSystemType.Int32); } }
    	public esQueryItem OrdenpicadoCodigooperador { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoCodigooperador, esSystemType.Int32); } }
    	public esQueryItem OrdenpicadoNombreoperador { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoNombreoperador, esSystemType.String); } }
    	/// <summary>
    	/// The two time columns are DateTime items and the hours column is a Decimal item, so
    	/// comparisons against them bind values of those types.
    	/// </summary>
    	public esQueryItem OrdenpicadoHorainicio { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorainicio, esSystemType.DateTime); } }
    	public esQueryItem OrdenpicadoHorafin { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHorafin, esSystemType.DateTime); } }
    	public esQueryItem OrdenpicadoHoras { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoHoras, esSystemType.Decimal); } }
    	public esQueryItem OrdenpicadoProceso { get { return new esQueryItem(this, ErpOrdenProduccionPicadoMetadata.ColumnNames.OrdenpicadoProceso, esSystemType.Int32); } }
		
		#endregion
		
		#endregion
	}
}
