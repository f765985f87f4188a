/*
 * Instantiable query for ErpAlertasEmpleados, optionally created with a join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlertasEmpleadosQuery : esErpAlertasEmpleadosQuery
	{
		public ErpAlertasEmpleadosQuery()
		{
		}

		public ErpAlertasEmpleadosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
