/*
 * Abstract base query for ErpDetalleReglaParte. Meta supplies the shared metadata, and each column
 * property builds an Int32 esQueryItem bound to this query for use in conditions, as in
 * query.Where(query.LineareglaParteId == lineareglaParteId) inside LoadByPrimaryKeyDynamic.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglaParteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpDetalleReglaParteMetadata.Meta();
			}				
		}	

		public esQueryItem LineareglaParteId
		{
			// A new item is created on each access, and its column name comes from the metadata's
			// ColumnNames constants.
			get { return new esQueryItem(this, ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteId, esSystemType.Int32); }
		} 
		 
		public esQueryItem LineareglaParteLineaFk
		{
			get { return new esQueryItem(this, ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteLineaFk, esSystemType.Int32); }
		} 
		 
		public esQueryItem LineareglaParteReglaFk
		{
			get { return new esQueryItem(this, ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteReglaFk, esSystemType.Int32); }
		} 
		 
		public esQueryItem LineareglaParteParteFk
		{
			get { return new esQueryItem(this, ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteParteFk, esSystemType.Int32); }
		} 
		 
		public esQueryItem LineareglaParteResultado
		{
			get { return new esQueryItem(this, ErpDetalleReglaParteMetadata.ColumnNames.LineareglaParteResultado, esSystemType.Int32); }
		} 
		 
		

		
	}
}
