/*
 * Concrete query over ERP_DISTRIBUIDORES_FAMILIAS; the string constructor sets a join alias for
 * queries that are joined with others.
 */
using System;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresFamiliasQuery : esErpDistribuidoresFamiliasQuery
	{
		public ErpDistribuidoresFamiliasQuery()
		{

		}

		public ErpDistribuidoresFamiliasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
