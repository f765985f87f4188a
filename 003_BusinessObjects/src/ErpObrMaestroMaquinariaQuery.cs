/*
 * Concrete machinery query; the alias constructor names it so it can be referenced in joins.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpObrMaestroMaquinariaQuery : esErpObrMaestroMaquinariaQuery
	{
		public ErpObrMaestroMaquinariaQuery()
		{
		}
		
		public ErpObrMaestroMaquinariaQuery(System.String joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
