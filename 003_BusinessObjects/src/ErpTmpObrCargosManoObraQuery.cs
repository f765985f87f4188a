/*
 * Query class for ErpTmpObrCargosManoObra; the string constructor sets the alias used when this
 * query is joined.
 */
using System;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpObrCargosManoObraQuery : esErpTmpObrCargosManoObraQuery
	{
		public ErpTmpObrCargosManoObraQuery()
		{
			
		}

		public ErpTmpObrCargosManoObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
