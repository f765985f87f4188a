/*
 * Query base for ERP_CONTASEC whose column items let callers build filters such as
 * Where(query.SeccionCodigo == code) against the shared metadata.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpContasecQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpContasecMetadata.Meta();
			}
		}
		
		/// <summary>
		/// A new item bound to this query is created on each access.
		/// </summary>
		public esQueryItem SeccionCodigo
		{
			get { return new esQueryItem(this as esDynamicQuery, ErpContasecMetadata.ColumnNames.SeccionCodigo, esSystemType.String); }
		} 
		
		public esQueryItem SeccionDesc
		{
			get { return new esQueryItem(this as esDynamicQuery, ErpContasecMetadata.ColumnNames.SeccionDesc, esSystemType.String); }
		} 

		protected esErpContasecQuery()
		{

		}
	}
}
