/*
 * Concrete query for ERP_TPV_VIRTUAL_REGULARIZACION; the second constructor sets the alias used
 * when this query takes part in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTpvVirtualRegularizacionQuery : esErpTpvVirtualRegularizacionQuery
	{
		public ErpTpvVirtualRegularizacionQuery()
		{

		}

		public ErpTpvVirtualRegularizacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
