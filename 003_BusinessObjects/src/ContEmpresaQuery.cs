/*
 * Builds ContEmpresa queries; the string overload sets the alias used when joining.
 */
using System;

namespace BusinessObjects
{
	[Serializable]
	public class ContEmpresaQuery : esContEmpresaQuery
	{
		public ContEmpresaQuery()
		{
		}
		
		public ContEmpresaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
