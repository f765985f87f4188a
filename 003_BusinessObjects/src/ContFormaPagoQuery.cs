/*
 * Builds ContFormaPago queries; the string overload sets the alias used when joining.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ContFormaPagoQuery : esContFormaPagoQuery
	{
		public ContFormaPagoQuery()
		{
		}
		
		public ContFormaPagoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
