/*
 * Concrete query for ErpObrMaestroGastos; the string constructor sets the alias used for this
 * query in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrMaestroGastosQuery : esErpObrMaestroGastosQuery
	{
		public ErpObrMaestroGastosQuery()
		{

		}
		
		public ErpObrMaestroGastosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
