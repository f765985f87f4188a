/*
 * Builds ContTablaIva queries; the string overload sets the alias used when joining.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ContTablaIvaQuery : esContTablaIvaQuery
	{
		public ContTablaIvaQuery()
		{
		}
		
		public ContTablaIvaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
