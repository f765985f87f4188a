/*
 * Concrete query; the alias constructor sets the name this query takes when joined.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProveedoresLogEnvioQuery : esErpProveedoresLogEnvioQuery
	{
		public ErpProveedoresLogEnvioQuery()
		{
		}
		
		public ErpProveedoresLogEnvioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
