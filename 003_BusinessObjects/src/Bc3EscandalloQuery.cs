/*
 * Concrete query for Bc3Escandallo rows; the string constructor sets the alias this query uses in
 * joins.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3EscandalloQuery : esBc3EscandalloQuery
	{
		public Bc3EscandalloQuery()
		{

		}		
		
		public Bc3EscandalloQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
}
