/*
 * Typed query for ErpEmbalaje entities; the string constructor stores a join alias in es.JoinAlias
 * for use in joined queries.
 */
using System;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEmbalajeQuery : esErpEmbalajeQuery
	{
		public ErpEmbalajeQuery() : base()
		{
		}
		
		public ErpEmbalajeQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
