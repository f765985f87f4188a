/*
 * Concrete ErpVistaVales query; the alias constructor names the query when it takes part in a
 * join.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaValesQuery : esErpVistaValesQuery
	{
		public ErpVistaValesQuery()
		{
		}
	
		public ErpVistaValesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
