/*
 * Query base for ERP_CLAVES_CUENTA_COBRO. Each column property builds a new esQueryItem bound to
 * this query, with the column name and type, for expressions such as query.Id == id. Meta points
 * every query at the shared table metadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpClavesCuentaCobroQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpClavesCuentaCobroMetadata.Meta();
			}
		}	
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpClavesCuentaCobroMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Clave
		{
			get
			{
				return new esQueryItem(this, ErpClavesCuentaCobroMetadata.ColumnNames.Clave, esSystemType.String);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpClavesCuentaCobroMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Cuenta
		{
			get
			{
				return new esQueryItem(this, ErpClavesCuentaCobroMetadata.ColumnNames.Cuenta, esSystemType.String);
			}
		} 

		protected esErpClavesCuentaCobroQuery()
		{
		}
	}
}
