/*
 * Concrete query for ERP_CLAVES_CUENTA_COBRO; the string constructor sets the alias used when this
 * query joins others.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClavesCuentaCobroQuery : esErpClavesCuentaCobroQuery
	{
		public ErpClavesCuentaCobroQuery()
		{
		}
		
		public ErpClavesCuentaCobroQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
