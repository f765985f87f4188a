/*
 * Query type for comparison rows, whose string constructor sets the alias used when joined into
 * another query.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;
		
namespace BusinessObjects
{
	[Serializable]	
	public class ErpComparativaObraQuery : esErpComparativaObraQuery
	{
		public ErpComparativaObraQuery()
		{

		}

		public ErpComparativaObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
