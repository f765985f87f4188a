/*
 * Concrete, serializable query type over the abstract column base; the string constructor sets the
 * join alias.
 */
using System;
using EntitySpaces.Interfaces;
using BusinessObjects;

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
