/*
 * Concrete query over erp_control_acceso_dispositivos; the string overload sets the alias used
 * when this query takes part in a join.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlAccesoDispositivosQuery : esErpControlAccesoDispositivosQuery
	{
		public ErpControlAccesoDispositivosQuery()
		{

		}		
		
		public ErpControlAccesoDispositivosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
