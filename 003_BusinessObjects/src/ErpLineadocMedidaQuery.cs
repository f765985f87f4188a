/*
 * Concrete query for ERP_LINEADOC_MEDIDA; the string constructor sets the alias this query uses in
 * joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpLineadocMedidaQuery : esErpLineadocMedidaQuery
	{
		public ErpLineadocMedidaQuery()
		{

		}
		
		public ErpLineadocMedidaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
