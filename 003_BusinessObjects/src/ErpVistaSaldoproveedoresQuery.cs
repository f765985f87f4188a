/*
 * Concrete query for ERP_VISTA_SALDOPROVEEDORES. The string constructor sets the alias this query
 * uses when it takes part in a join.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaSaldoproveedoresQuery : esErpVistaSaldoproveedoresQuery
	{
		public ErpVistaSaldoproveedoresQuery()
			: base()
		{
			
		}
		
	    public ErpVistaSaldoproveedoresQuery(string joinAlias): base()
	    {
			this.es.JoinAlias = joinAlias;
	    }
	}
}
