/*
 * Concrete query for ErpProductoCodbarras; the string constructor stores a join alias in
 * es.JoinAlias.
 */
using System;
using System.Data.SqlClient;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoCodbarrasQuery : esErpProductoCodbarrasQuery
	{
		public ErpProductoCodbarrasQuery()
		{

		}	
			
		public ErpProductoCodbarrasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
