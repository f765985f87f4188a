/*
 * Concrete query for ErpMenuInicioEmp; the joinAlias constructor names it for use in joins.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuInicioEmpQuery : esErpMenuInicioEmpQuery
	{
		public ErpMenuInicioEmpQuery()
		{
		}

		public ErpMenuInicioEmpQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
