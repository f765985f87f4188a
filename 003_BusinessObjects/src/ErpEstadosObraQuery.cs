/*
 * A concrete query for ERP_ESTADOS_OBRA; the second constructor sets a join alias for use in
 * joined queries.
 */
using System;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEstadosObraQuery : esErpEstadosObraQuery
	{
		public ErpEstadosObraQuery()
		{

		}		
		
		public ErpEstadosObraQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		

	}
}
