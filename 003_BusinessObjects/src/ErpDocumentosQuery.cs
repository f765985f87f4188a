/*
 * Typed query for ErpDocumentos; the string constructor records the alias in es.JoinAlias.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDocumentosQuery : esErpDocumentosQuery
	{
		public ErpDocumentosQuery()
		{
		}
		
		public ErpDocumentosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
