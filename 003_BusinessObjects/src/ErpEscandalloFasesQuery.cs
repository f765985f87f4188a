/*
 * Typed query for escandallo phases; the string constructor stores a join alias in es.JoinAlias
 * for use in joined queries.
 */
using System;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloFasesQuery : esErpEscandalloFasesQuery
	{
		public ErpEscandalloFasesQuery() : base()
		{
		}
		
		public ErpEscandalloFasesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
