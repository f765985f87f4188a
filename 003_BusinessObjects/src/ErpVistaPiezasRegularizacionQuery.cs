/*
 * Concrete query for the regularization entity and collection; the string constructor sets the
 * alias used in joins.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPiezasRegularizacionQuery : esErpVistaPiezasRegularizacionQuery
	{
        public ErpVistaPiezasRegularizacionQuery()
		{
	
		}

		public ErpVistaPiezasRegularizacionQuery(string joinAlias)
		{
	        this.es.JoinAlias = joinAlias;
		}
	}
}
