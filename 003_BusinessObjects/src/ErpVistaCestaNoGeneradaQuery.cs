/*
 * Concrete query for the view, optionally given a join alias so it can take part in joins.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCestaNoGeneradaQuery : esErpVistaCestaNoGeneradaQuery
	{
		public ErpVistaCestaNoGeneradaQuery()
		{
		}

		public ErpVistaCestaNoGeneradaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
