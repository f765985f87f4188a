/*
 * Concrete query for ERP_PROCESOS_OT; the alias constructor names it when used in a join.
 */
using System;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProcesosOtQuery : esErpProcesosOtQuery
	{
		public ErpProcesosOtQuery()
		{
		}
		
		public ErpProcesosOtQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
