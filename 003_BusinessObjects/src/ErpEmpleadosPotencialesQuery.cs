/*
 * Instantiable query type; the string constructor stores joinAlias in es.JoinAlias for joins.
 */
using System;

using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEmpleadosPotencialesQuery : esErpEmpleadosPotencialesQuery
	{
		public ErpEmpleadosPotencialesQuery()
		{
			
		}
	
		public ErpEmpleadosPotencialesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
