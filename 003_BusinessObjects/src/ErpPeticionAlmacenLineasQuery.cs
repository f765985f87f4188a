/*
 * Concrete query over the request-line columns; the alias constructor names it for use in joins.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPeticionAlmacenLineasQuery : esErpPeticionAlmacenLineasQuery
	{
		public ErpPeticionAlmacenLineasQuery()
		{

		}

		public ErpPeticionAlmacenLineasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
