/*
 * Concrete query over the ErpTransportistas columns; the alias constructor sets the name the table
 * uses inside a join.
 */
using System;
using System.Data.Common;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransportistasQuery : esErpTransportistasQuery
	{
        public ErpTransportistasQuery() {}
		public ErpTransportistasQuery(string joinAlias)
		{
		    this.es.JoinAlias = joinAlias;
		}	
	}
}
