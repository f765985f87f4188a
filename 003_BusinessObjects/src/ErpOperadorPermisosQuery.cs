/*
 * Typed dynamic query for permission records; the string constructor sets the alias used when this
 * query is joined.
 */
using System;
using EntitySpaces.Interfaces;
				
namespace BusinessObjects{
	[Serializable]
	public class ErpOperadorPermisosQuery : esErpOperadorPermisosQuery
	{
		public ErpOperadorPermisosQuery()
		{
			
		}
		
		public ErpOperadorPermisosQuery(string joinAlias)
		{
            this.es.JoinAlias = joinAlias;
		}
	}
}
