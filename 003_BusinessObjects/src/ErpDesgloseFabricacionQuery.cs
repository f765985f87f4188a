/*
 * Concrete ErpDesgloseFabricacion query; the string constructor stores a join alias.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDesgloseFabricacionQuery : esErpDesgloseFabricacionQuery
	{
		public ErpDesgloseFabricacionQuery()
		{
		}

		public ErpDesgloseFabricacionQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
