/*
 * Typed dynamic query for employee-master rows; the string constructor sets the alias this query
 * uses when joined.
 */
using System;
using EntitySpaces.Interfaces;
				
namespace BusinessObjects{
	[Serializable]
	public class ErpObrMaestroEmpleadosQuery : esErpObrMaestroEmpleadosQuery
	{
		public ErpObrMaestroEmpleadosQuery()
		{
			
		}
		
		public ErpObrMaestroEmpleadosQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
