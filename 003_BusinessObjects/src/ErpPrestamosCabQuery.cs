/*
 * Concrete query for ErpPrestamosCab; the string constructor sets the alias this query uses when
 * it is joined to others.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrestamosCabQuery : esErpPrestamosCabQuery
	{
		public ErpPrestamosCabQuery() : base()
		{
			
		}
		
		public ErpPrestamosCabQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
