/*
 * Query type for phase entities; the alias constructor names this query when it is joined with
 * others.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenProduccionFaseQuery : esErpOrdenProduccionFaseQuery
	{
		public ErpOrdenProduccionFaseQuery()
		{
		}
		
		public ErpOrdenProduccionFaseQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
