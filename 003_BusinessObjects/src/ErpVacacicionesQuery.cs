/*
 * Concrete query for ERP_VACACICIONES; the second constructor stores a join alias in es.JoinAlias.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVacacicionesQuery : esErpVacacicionesQuery
	{
		public ErpVacacicionesQuery()
		{
			
		}	
		
		public ErpVacacicionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}			
	}
}
