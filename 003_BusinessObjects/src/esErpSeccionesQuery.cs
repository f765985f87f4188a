/*
 * Query type for ERP_SECCIONES. Each property returns a new esQueryItem for one column, named from
 * ErpSeccionesMetadata.ColumnNames and tagged with its system type, for use in conditions such as
 * query.SeccionId == 5.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSeccionesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// Reading the metadata's static field first forces its type initialization, so the
				// shared instance is already registered when it is returned.
				return ErpSeccionesMetadata.Meta();
			}
		}
		
		public esQueryItem SeccionId
		{
			get
			{
				return new esQueryItem(this, ErpSeccionesMetadata.ColumnNames.SeccionId, esSystemType.Int32);
			}
		}
		
		public esQueryItem SeccionDescripcion
		{
			get
			{
				return new esQueryItem(this, ErpSeccionesMetadata.ColumnNames.SeccionDescripcion, esSystemType.String);
			}
		}
		
		public esQueryItem SeccionIdzona
		{
			get
			{
				return new esQueryItem(this, ErpSeccionesMetadata.ColumnNames.SeccionIdzona, esSystemType.Int32);
			}
		}
		
		public esQueryItem SeccionCodigo
		{
			get
			{
				return new esQueryItem(this, ErpSeccionesMetadata.ColumnNames.SeccionCodigo, esSystemType.String);
			}
		}
		
	}
}
