/*
 * Exposes the six ErpOrdenProduccionProceso columns as typed query items, with mappings supplied
 * by ErpOrdenProduccionProcesoMetadata through Meta. Each getter builds a new esQueryItem bound to
 * this query. The entity's primary key load uses an expression like query.OrdenprocesoId == 7,
 * which becomes a condition on that column with an Int32 value.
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
	public abstract class esErpOrdenProduccionProcesoQuery : esDynamicQuery
	{
		#region Meta Metadata
		
		protected override IMetadata Meta { get { return ErpOrdenProduccionProcesoMetadata.Meta(); } }	
		
		#endregion

		#region Query Logic
		
		#region Columns Exposed As QueryItem
		
    	public esQueryItem OrdenprocesoId { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoId, esSystemType.Int32); } }
    	public esQueryItem OrdenprocesoOrdenid { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoOrdenid, esSystemType.Int32); } }
    	public esQueryItem OrdenprocesoFaseid { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFaseid, esSystemType.Int32); } }
    	public esQueryItem OrdenprocesoProceso { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoProceso, esSystemType.String); } }
    	public esQueryItem OrdenprocesoTiempototal { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoTiempototal, esSystemType.Decimal); } }
    	/// <summary>
    	/// The item type is Boolean, matching the entity's bool? property for this column.
    	/// </summary>
    	public esQueryItem OrdenprocesoFinalizado { get { return new esQueryItem(this, ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoFinalizado, esSystemType.Boolean); } }
		
		#endregion
		
		#endregion
	}
}
