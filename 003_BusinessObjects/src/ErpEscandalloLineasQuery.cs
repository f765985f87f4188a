/*
 * Typed query for escandallo lines; the string constructor stores a join alias in es.JoinAlias for
 * use in joined queries.
 */
using System;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloLineasQuery : esErpEscandalloLineasQuery
	{
		public ErpEscandalloLineasQuery() : base()
		{
		}
		
		public ErpEscandalloLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
