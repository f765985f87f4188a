/*
 * Query type for ErpHojasInstalacion; the string constructor sets the alias used when this query
 * takes part in a join.
 */
using System;
using System.Xml.Serialization;
using BusinessObjects;




namespace BusinessObjects
{
	[Serializable]
	public class ErpHojasInstalacionQuery : esErpHojasInstalacionQuery
	{
		public ErpHojasInstalacionQuery()
		{
			
		}		
		
		public ErpHojasInstalacionQuery(string joinAlias)
		{			 
			this.es.JoinAlias = joinAlias;
		}
	}
}
