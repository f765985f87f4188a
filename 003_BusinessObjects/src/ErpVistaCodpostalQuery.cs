/*
 * Concrete postal-code query whose second constructor sets the alias it goes by in a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCodpostalQuery : esErpVistaCodpostalQuery
	{
		public ErpVistaCodpostalQuery()
		{
		}
		
		public ErpVistaCodpostalQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
