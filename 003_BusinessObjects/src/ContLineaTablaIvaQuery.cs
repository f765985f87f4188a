/*
 * Builds ContLineaTablaIva queries; the string overload sets the alias this query uses when it is
 * joined.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ContLineaTablaIvaQuery : esContLineaTablaIvaQuery
	{
		public ContLineaTablaIvaQuery()
		{
		}
		
		public ContLineaTablaIvaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
