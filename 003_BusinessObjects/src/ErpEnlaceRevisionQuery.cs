/*
 * Concrete query for ERP_ENLACE_REVISION. The string constructor sets the alias this query uses in
 * joins.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEnlaceRevisionQuery : esErpEnlaceRevisionQuery
	{
		public ErpEnlaceRevisionQuery()
		{
		
		}
		
		public ErpEnlaceRevisionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}
}
