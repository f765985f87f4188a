/*
 * Builds ContDiario queries; the string overload sets the alias this query uses when it is joined.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ContDiarioQuery : esContDiarioQuery
	{
		public ContDiarioQuery()
		{
		}
		
		public ContDiarioQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
