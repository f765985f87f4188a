using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConfiguracionRejillaQuery : esErpConfiguracionRejillaQuery
	{
		public ErpConfiguracionRejillaQuery()
		{

		}
		
		/// <summary>
		/// The alias tells this query apart when the same table is joined more than once.
		/// </summary>
		public ErpConfiguracionRejillaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
