/*
 * Query type for ErpTransformaciones; the string constructor sets the alias used when this query
 * takes part in a join.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpTransformacionesQuery : esErpTransformacionesQuery
	{
		public ErpTransformacionesQuery()
		{

		}		
		
		public ErpTransformacionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		

	}
}
