/*
 * Concrete query type for the product-combination view; the second constructor sets a join alias
 * for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{
	[Serializable]
	public class ErpVistaProductoCombinacionQuery : esErpVistaProductoCombinacionQuery
	{
		public ErpVistaProductoCombinacionQuery() {	}
		public ErpVistaProductoCombinacionQuery(string joinAlias)
		{
		    this.es.JoinAlias = joinAlias;
		}
	}
}
