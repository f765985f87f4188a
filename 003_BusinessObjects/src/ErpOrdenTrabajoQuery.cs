/*
 * Concrete query over ErpOrdenTrabajo columns; the string constructor stores a join alias in
 * es.JoinAlias for use when this query takes part in a join.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOrdenTrabajoQuery : esErpOrdenTrabajoQuery
	{
		public ErpOrdenTrabajoQuery()
		{

		}		
		
		public ErpOrdenTrabajoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
