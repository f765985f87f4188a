/*
 * Abstract query base for ERP_AUX1 that supplies the metadata and one query column per field, used
 * in expressions such as query.Id == id inside Where.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAux1Query : esDynamicQuery
	{
        override protected IMetadata Meta
        {
	        get
			{
		        return ErpAux1Metadata.Meta();
			}	
		}
		
			
		public esQueryItem Id
		{
			get
			{
				// Each read builds a new esQueryItem bound to this query and typed as Int32, so
				// comparisons use the column's type.
				return new esQueryItem(this, ErpAux1Metadata.ColumnNames.Id, esSystemType.Int32);
			}
		}						
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpAux1Metadata.ColumnNames.Codigo, esSystemType.Int32);
			}
		}						
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpAux1Metadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}						

	}
}
